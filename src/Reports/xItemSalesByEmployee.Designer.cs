using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FrontEndV1_4.Reports
{
    partial class xItemSalesByEmployee
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal1 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xItemSalesByEmployee));
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItem = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvCount1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.mExportPdf = new DevExpress.XtraEditors.SimpleButton();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.mFieldSelect_BE = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(831, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 60);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAttribute,
            this.fieldAttribute2,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldExtPrice,
            this.fieldPrice,
            this.fieldQuantity,
            this.fieldSize,
            this.fieldUsername,
            this.fieldSaleDate,
            this.fieldSaleDate1,
            this.fieldSaleDate2,
            this.fieldItem,
            this.fieldSku,
            this.fieldDescription,
            this.fieldStoreName,
            this.fieldInvCount,
            this.fieldInvCount1,
            this.fieldQuantity1,
            this.fieldCategory,
            this.fieldDepartment});
            this.pivotGridControl1.Location = new System.Drawing.Point(12, 12);
            this.pivotGridControl1.LookAndFeel.SkinName = "Office 2010 Blue";
            this.pivotGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.AllowEdit = false;
            this.pivotGridControl1.OptionsCustomization.AllowFilter = false;
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(813, 550);
            this.pivotGridControl1.TabIndex = 2;
            this.pivotGridControl1.Click += new System.EventHandler(this.pivotGridControl1_Click);
            this.pivotGridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pivotGridControl1_KeyPress);
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(FrontEndV1_4.Reports.cItemSalesData);
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Visible = false;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute2.AreaIndex = 0;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 2;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 2;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 2;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 2;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            // 
            // fieldPrice
            // 
            this.fieldPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice.AreaIndex = 1;
            pivotGridCustomTotal1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPrice.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal1});
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPrice.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.CellFormat.FormatString = "n";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.TotalCellFormat.FormatString = "n";
            this.fieldQuantity.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldSize
            // 
            this.fieldSize.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 3;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Visible = false;
            // 
            // fieldUsername
            // 
            this.fieldUsername.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUsername.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUsername.AreaIndex = 0;
            this.fieldUsername.FieldName = "Username";
            this.fieldUsername.Name = "fieldUsername";
            // 
            // fieldSaleDate
            // 
            this.fieldSaleDate.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate.AreaIndex = 0;
            this.fieldSaleDate.Caption = "Sale Year";
            this.fieldSaleDate.FieldName = "SaleDate";
            this.fieldSaleDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldSaleDate.Name = "fieldSaleDate";
            this.fieldSaleDate.UnboundFieldName = "fieldSaleDate";
            // 
            // fieldSaleDate1
            // 
            this.fieldSaleDate1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate1.AreaIndex = 1;
            this.fieldSaleDate1.Caption = "Sale Month";
            this.fieldSaleDate1.CellFormat.FormatString = "MMMM";
            this.fieldSaleDate1.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldSaleDate1.FieldName = "SaleDate";
            this.fieldSaleDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldSaleDate1.Name = "fieldSaleDate1";
            this.fieldSaleDate1.UnboundFieldName = "fieldSaleDate1";
            // 
            // fieldSaleDate2
            // 
            this.fieldSaleDate2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate2.AreaIndex = 2;
            this.fieldSaleDate2.Caption = "Sale Day";
            this.fieldSaleDate2.FieldName = "SaleDate";
            this.fieldSaleDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldSaleDate2.Name = "fieldSaleDate2";
            this.fieldSaleDate2.UnboundFieldName = "fieldSaleDate2";
            this.fieldSaleDate2.Visible = false;
            // 
            // fieldItem
            // 
            this.fieldItem.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldItem.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItem.AreaIndex = 1;
            this.fieldItem.FieldName = "Item";
            this.fieldItem.Name = "fieldItem";
            this.fieldItem.Width = 200;
            // 
            // fieldSku
            // 
            this.fieldSku.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.Caption = "Item Number";
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            // 
            // fieldDescription
            // 
            this.fieldDescription.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.Caption = "Item Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 1;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Visible = false;
            // 
            // fieldInvCount
            // 
            this.fieldInvCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldInvCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInvCount.AreaIndex = 3;
            this.fieldInvCount.FieldName = "InvCount";
            this.fieldInvCount.Name = "fieldInvCount";
            this.fieldInvCount.Visible = false;
            // 
            // fieldInvCount1
            // 
            this.fieldInvCount1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldInvCount1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInvCount1.AreaIndex = 4;
            this.fieldInvCount1.Caption = "Avg Inv Count";
            this.fieldInvCount1.FieldName = "InvCount";
            this.fieldInvCount1.Name = "fieldInvCount1";
            this.fieldInvCount1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldInvCount1.Visible = false;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity1.AreaIndex = 5;
            this.fieldQuantity1.Caption = "Avg Qty";
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldQuantity1.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 2;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowEdit = false;
            this.fieldCategory.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 2;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Visible = false;
            // 
            // mFilterButton
            // 
            this.mFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFilterButton.Location = new System.Drawing.Point(831, 78);
            this.mFilterButton.Name = "mFilterButton";
            this.mFilterButton.Size = new System.Drawing.Size(75, 60);
            this.mFilterButton.TabIndex = 3;
            this.mFilterButton.Text = "Edit Filter";
            this.mFilterButton.Click += new System.EventHandler(this.mFilterButton_Click);
            // 
            // mExportExcel
            // 
            this.mExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mExportExcel.Appearance.Options.UseTextOptions = true;
            this.mExportExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mExportExcel.Location = new System.Drawing.Point(831, 210);
            this.mExportExcel.Name = "mExportExcel";
            this.mExportExcel.Size = new System.Drawing.Size(75, 60);
            this.mExportExcel.TabIndex = 4;
            this.mExportExcel.Text = "Export to Excel";
            this.mExportExcel.Click += new System.EventHandler(this.mExportExcel_Click);
            // 
            // mExportPdf
            // 
            this.mExportPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mExportPdf.Appearance.Options.UseTextOptions = true;
            this.mExportPdf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mExportPdf.Location = new System.Drawing.Point(831, 276);
            this.mExportPdf.Name = "mExportPdf";
            this.mExportPdf.Size = new System.Drawing.Size(75, 60);
            this.mExportPdf.TabIndex = 5;
            this.mExportPdf.Text = "Export to PDF";
            this.mExportPdf.Click += new System.EventHandler(this.mExportPdf_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // mFieldSelect_BE
            // 
            this.mFieldSelect_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFieldSelect_BE.Appearance.Options.UseTextOptions = true;
            this.mFieldSelect_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mFieldSelect_BE.Location = new System.Drawing.Point(831, 144);
            this.mFieldSelect_BE.Name = "mFieldSelect_BE";
            this.mFieldSelect_BE.Size = new System.Drawing.Size(75, 60);
            this.mFieldSelect_BE.TabIndex = 6;
            this.mFieldSelect_BE.Text = "Select Fields";
            this.mFieldSelect_BE.Click += new System.EventHandler(this.mFieldSelect_BE_Click);
            // 
            // xItemSalesByEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 574);
            this.ControlBox = false;
            this.Controls.Add(this.mFieldSelect_BE);
            this.Controls.Add(this.mExportPdf);
            this.Controls.Add(this.mExportExcel);
            this.Controls.Add(this.mFilterButton);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mCloseButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(934, 612);
            this.Name = "xItemSalesByEmployee";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xItemSalesByEmployee";
            this.Load += new System.EventHandler(this.xItemSalesByEmployee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IEnumerable<cItemSalesData> mReportData;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItem;
        private DevExpress.XtraEditors.SimpleButton mFilterButton;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraEditors.SimpleButton mExportExcel;
        private DevExpress.XtraEditors.SimpleButton mExportPdf;
        private SaveFileDialog exportDialog;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvCount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
        private DevExpress.XtraEditors.SimpleButton mFieldSelect_BE;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
    }
}
