namespace FrontEndV1_4.SalesForms.Service_Order
{
    partial class xServiceOrderJobCost
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mServiceJobCostPG = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mServiceJobCostBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldLaborCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBarcode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(899, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mServiceJobCostPG
            // 
            this.mServiceJobCostPG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mServiceJobCostPG.DataSource = this.mServiceJobCostBS;
            this.mServiceJobCostPG.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldLaborCost,
            this.fieldLaborMargin,
            this.fieldPartsCost,
            this.fieldPartsMargin,
            this.fieldServiceNumFull,
            this.fieldTotalCost,
            this.fieldTotalMargin,
            this.fieldTotalPrice,
            this.fieldBarcode,
            this.fieldDescription,
            this.fieldStoreName});
            this.mServiceJobCostPG.Location = new System.Drawing.Point(12, 12);
            this.mServiceJobCostPG.LookAndFeel.SkinName = "Office 2010 Blue";
            this.mServiceJobCostPG.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mServiceJobCostPG.Name = "mServiceJobCostPG";
            this.mServiceJobCostPG.Size = new System.Drawing.Size(881, 493);
            this.mServiceJobCostPG.TabIndex = 1;
            this.mServiceJobCostPG.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(this.mServiceJobCostPG_CustomCellDisplayText);
            // 
            // mServiceJobCostBS
            // 
            this.mServiceJobCostBS.DataSource = typeof(FrontEndV1_4.Helper_Classes.cServiceJobCost);
            // 
            // fieldLaborCost
            // 
            this.fieldLaborCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborCost.AreaIndex = 2;
            this.fieldLaborCost.FieldName = "LaborCost";
            this.fieldLaborCost.Name = "fieldLaborCost";
            this.fieldLaborCost.Options.AllowEdit = false;
            // 
            // fieldLaborMargin
            // 
            this.fieldLaborMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborMargin.AreaIndex = 3;
            this.fieldLaborMargin.FieldName = "LaborMargin";
            this.fieldLaborMargin.Name = "fieldLaborMargin";
            this.fieldLaborMargin.Options.AllowEdit = false;
            // 
            // fieldPartsCost
            // 
            this.fieldPartsCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsCost.AreaIndex = 0;
            this.fieldPartsCost.FieldName = "PartsCost";
            this.fieldPartsCost.Name = "fieldPartsCost";
            this.fieldPartsCost.Options.AllowEdit = false;
            // 
            // fieldPartsMargin
            // 
            this.fieldPartsMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsMargin.AreaIndex = 1;
            this.fieldPartsMargin.FieldName = "PartsMargin";
            this.fieldPartsMargin.Name = "fieldPartsMargin";
            this.fieldPartsMargin.Options.AllowEdit = false;
            // 
            // fieldServiceNumFull
            // 
            this.fieldServiceNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldServiceNumFull.AreaIndex = 1;
            this.fieldServiceNumFull.FieldName = "ServiceNumFull";
            this.fieldServiceNumFull.Name = "fieldServiceNumFull";
            this.fieldServiceNumFull.Options.AllowEdit = false;
            // 
            // fieldTotalCost
            // 
            this.fieldTotalCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalCost.AreaIndex = 4;
            this.fieldTotalCost.FieldName = "TotalCost";
            this.fieldTotalCost.Name = "fieldTotalCost";
            this.fieldTotalCost.Options.AllowEdit = false;
            // 
            // fieldTotalMargin
            // 
            this.fieldTotalMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalMargin.AreaIndex = 5;
            this.fieldTotalMargin.FieldName = "TotalMargin";
            this.fieldTotalMargin.Name = "fieldTotalMargin";
            this.fieldTotalMargin.Options.AllowEdit = false;
            // 
            // fieldTotalPrice
            // 
            this.fieldTotalPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalPrice.AreaIndex = 6;
            this.fieldTotalPrice.FieldName = "TotalPrice";
            this.fieldTotalPrice.Name = "fieldTotalPrice";
            this.fieldTotalPrice.Options.AllowEdit = false;
            // 
            // fieldBarcode
            // 
            this.fieldBarcode.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldBarcode.AreaIndex = 2;
            this.fieldBarcode.FieldName = "Barcode";
            this.fieldBarcode.Name = "fieldBarcode";
            this.fieldBarcode.Options.AllowEdit = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 3;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDateRange.Appearance.Options.UseTextOptions = true;
            this.buttonDateRange.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonDateRange.Location = new System.Drawing.Point(899, 41);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(75, 40);
            this.buttonDateRange.TabIndex = 2;
            this.buttonDateRange.Text = "Change Date Range";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Appearance.Options.UseTextOptions = true;
            this.buttonExportExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonExportExcel.Location = new System.Drawing.Point(899, 87);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 40);
            this.buttonExportExcel.TabIndex = 3;
            this.buttonExportExcel.Text = "Export to Excel";
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.mServiceJobCostPG;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // xServiceOrderJobCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 517);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExportExcel);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.mServiceJobCostPG);
            this.Controls.Add(this.buttonClose);
            this.Name = "xServiceOrderJobCost";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceOrderJobCost";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xServiceOrderJobCost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostPG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mServiceJobCostBS;
        private DevExpress.XtraPivotGrid.PivotGridControl mServiceJobCostPG;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceNumFull;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalPrice;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBarcode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
    }
}
