namespace FrontEndV1_4.InvForms
{
    partial class xInvSelectListGridUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repoOrderQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesInternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.toolTipPanel = new System.Windows.Forms.Panel();
            this._webBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.repoOrderQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            this.toolTipPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // repoOrderQty
            // 
            this.repoOrderQty.AutoHeight = false;
            this.repoOrderQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoOrderQty.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.repoOrderQty.Name = "repoOrderQty";
            // 
            // mInventoryGC
            // 
            this.mInventoryGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Location = new System.Drawing.Point(0, 0);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.ShowOnlyPredefinedDetails = true;
            this.mInventoryGC.Size = new System.Drawing.Size(824, 420);
            this.mInventoryGC.TabIndex = 1;
            this.mInventoryGC.ToolTipController = this.toolTipController1;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            this.mInventoryGC.MouseLeave += new System.EventHandler(this.mInventoryGC_MouseLeave);
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colOHQty,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colDepartments,
            this.colCategories,
            this.colorderQty,
            this.colPrice,
            this.colCost,
            this.colDefaultVendorItemNum,
            this.colVendorItemNum,
            this.colNotesInternal,
            this.colStorePrice,
            this.colOnHandOther});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.mInventoryGV.OptionsDetail.AllowZoomDetail = false;
            this.mInventoryGV.OptionsDetail.EnableMasterViewMode = false;
            this.mInventoryGV.OptionsDetail.ShowDetailTabs = false;
            this.mInventoryGV.OptionsDetail.SmartDetailExpand = false;
            this.mInventoryGV.OptionsLayout.StoreDataSettings = false;
            this.mInventoryGV.OptionsView.ShowAutoFilterRow = true;
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            this.mInventoryGV.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.mInventoryGV_CustomDrawCell);
            this.mInventoryGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mInventoryGV_ShowingEditor);
            this.mInventoryGV.ShownEditor += new System.EventHandler(this.mInventoryGV_ShownEditor);
            this.mInventoryGV.ColumnFilterChanged += new System.EventHandler(this.mInventoryGV_ColumnFilterChanged);
            this.mInventoryGV.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.mInventoryGV_CustomRowFilter);
            this.mInventoryGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mInventoryGV_KeyPress);
            this.mInventoryGV.DoubleClick += new System.EventHandler(this.mInventoryGV_DoubleClick);
            this.mInventoryGV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.mInventoryGV_ValidatingEditor_1);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colOHQty
            // 
            this.colOHQty.Caption = "OH Qty";
            this.colOHQty.FieldName = "LocationOHQty";
            this.colOHQty.MaxWidth = 100;
            this.colOHQty.MinWidth = 75;
            this.colOHQty.Name = "colOHQty";
            this.colOHQty.OptionsColumn.AllowEdit = false;
            this.colOHQty.OptionsColumn.AllowFocus = false;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 4;
            // 
            // colDepartments
            // 
            this.colDepartments.Caption = "Department";
            this.colDepartments.FieldName = "Departments.Description";
            this.colDepartments.Name = "colDepartments";
            this.colDepartments.OptionsColumn.AllowEdit = false;
            this.colDepartments.Visible = true;
            this.colDepartments.VisibleIndex = 5;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Category";
            this.colCategories.FieldName = "Categories.Description";
            this.colCategories.Name = "colCategories";
            this.colCategories.OptionsColumn.AllowEdit = false;
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 6;
            // 
            // colorderQty
            // 
            this.colorderQty.Caption = "Order Qty";
            this.colorderQty.ColumnEdit = this.repoOrderQty;
            this.colorderQty.FieldName = "orderQty";
            this.colorderQty.MaxWidth = 100;
            this.colorderQty.MinWidth = 75;
            this.colorderQty.Name = "colorderQty";
            this.colorderQty.Visible = true;
            this.colorderQty.VisibleIndex = 0;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.MaxWidth = 100;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            // 
            // colDefaultVendorItemNum
            // 
            this.colDefaultVendorItemNum.Caption = "Vendor Item Num";
            this.colDefaultVendorItemNum.FieldName = "DefaultVendorItemNum";
            this.colDefaultVendorItemNum.Name = "colDefaultVendorItemNum";
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.Caption = "Mfg Part Num";
            this.colVendorItemNum.Name = "colVendorItemNum";
            // 
            // colNotesInternal
            // 
            this.colNotesInternal.Caption = "Internal Notes";
            this.colNotesInternal.FieldName = "NotesInternal";
            this.colNotesInternal.Name = "colNotesInternal";
            // 
            // colStorePrice
            // 
            this.colStorePrice.Caption = "Store Price";
            this.colStorePrice.FieldName = "StorePriceTemp";
            this.colStorePrice.MaxWidth = 100;
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            // 
            // colOnHandOther
            // 
            this.colOnHandOther.Caption = "Other Store";
            this.colOnHandOther.FieldName = "OnHand_other";
            this.colOnHandOther.MaxWidth = 100;
            this.colOnHandOther.MinWidth = 75;
            this.colOnHandOther.Name = "colOnHandOther";
            this.colOnHandOther.OptionsColumn.AllowEdit = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // toolTipPanel
            // 
            this.toolTipPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toolTipPanel.BackColor = System.Drawing.Color.Transparent;
            this.toolTipPanel.Controls.Add(this._webBrowser);
            this.toolTipPanel.Location = new System.Drawing.Point(281, 62);
            this.toolTipPanel.MaximumSize = new System.Drawing.Size(500, 600);
            this.toolTipPanel.MinimumSize = new System.Drawing.Size(225, 300);
            this.toolTipPanel.Name = "toolTipPanel";
            this.toolTipPanel.Size = new System.Drawing.Size(225, 300);
            this.toolTipPanel.TabIndex = 2;
            this.toolTipPanel.Visible = false;
            // 
            // _webBrowser
            // 
            this._webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._webBrowser.Location = new System.Drawing.Point(0, 0);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.ScrollBarsEnabled = false;
            this._webBrowser.Size = new System.Drawing.Size(225, 300);
            this._webBrowser.TabIndex = 0;
            this._webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // xInvSelectListGridUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolTipPanel);
            this.Controls.Add(this.mInventoryGC);
            this.MinimumSize = new System.Drawing.Size(824, 420);
            this.Name = "xInvSelectListGridUC";
            this.Size = new System.Drawing.Size(824, 420);
            this.Load += new System.EventHandler(this.xInvSelectListGridUC_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.xInvSelectListGridUC_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.repoOrderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            this.toolTipPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartments;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colorderQty;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesInternal;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandOther;
        private System.Windows.Forms.Panel toolTipPanel;
        private System.Windows.Forms.WebBrowser _webBrowser;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoOrderQty;
    }
}
