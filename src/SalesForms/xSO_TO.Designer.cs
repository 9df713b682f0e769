namespace FrontEndV1_4.SalesForms {
    partial class xSO_TO {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            this.fieldLocationOHQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookupInvGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.mSOTransferBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mNoticeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mInvQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.pivotDetails = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldInvGroupDisplayName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInventorySku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInventoryDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransferBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldLocationOHQty
            // 
            this.fieldLocationOHQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLocationOHQty.AreaIndex = 0;
            this.fieldLocationOHQty.FieldName = "LocationOHQty";
            this.fieldLocationOHQty.Name = "fieldLocationOHQty";
            this.fieldLocationOHQty.Options.AllowFilterBySummary = DevExpress.Utils.DefaultBoolean.False;
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // lookupInvGroup
            // 
            this.lookupInvGroup.Location = new System.Drawing.Point(13, 76);
            this.lookupInvGroup.Name = "lookupInvGroup";
            this.lookupInvGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupInvGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupInvGroup.Properties.DataSource = this.mInvGroupBS;
            this.lookupInvGroup.Properties.DisplayMember = "DisplayName";
            this.lookupInvGroup.Properties.NullText = "Select Inventory Location....";
            this.lookupInvGroup.Properties.ValueMember = "InvGroupId";
            this.lookupInvGroup.Size = new System.Drawing.Size(194, 20);
            this.lookupInvGroup.TabIndex = 0;
            this.lookupInvGroup.EditValueChanged += new System.EventHandler(this.lookupInvGroup_EditValueChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mSOTransferBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 234);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(195, 320);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colQtyTemp,
            this.colQuantity,
            this.colDescription,
            this.colSku,
            this.colQtyTrans});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 2;
            // 
            // colQtyTemp
            // 
            this.colQtyTemp.Caption = "Qty on hand";
            this.colQtyTemp.FieldName = "QtyTemp";
            this.colQtyTemp.Name = "colQtyTemp";
            this.colQtyTemp.OptionsColumn.AllowEdit = false;
            this.colQtyTemp.Visible = true;
            this.colQtyTemp.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSku
            // 
            this.colSku.Caption = "Item Num";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colQtyTrans
            // 
            this.colQtyTrans.Caption = "Qty to Trans";
            this.colQtyTrans.FieldName = "QtyTrans";
            this.colQtyTrans.Name = "colQtyTrans";
            this.colQtyTrans.Visible = true;
            this.colQtyTrans.VisibleIndex = 5;
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(132, 130);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 2;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(132, 160);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Inventory";
            // 
            // mNoticeLabel
            // 
            this.mNoticeLabel.Appearance.Options.UseTextOptions = true;
            this.mNoticeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mNoticeLabel.Location = new System.Drawing.Point(12, 189);
            this.mNoticeLabel.Name = "mNoticeLabel";
            this.mNoticeLabel.Size = new System.Drawing.Size(161, 39);
            this.mNoticeLabel.TabIndex = 5;
            this.mNoticeLabel.Text = "Items Remaining.\r\nSelect another Inventory location\r\nto create another transfer.";
            this.mNoticeLabel.Visible = false;
            // 
            // mInvQtyBS
            // 
            this.mInvQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // pivotDetails
            // 
            this.pivotDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotDetails.DataSource = this.mInvQtyBS;
            this.pivotDetails.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldInvGroupDisplayName,
            this.fieldInventorySku,
            this.fieldLocationOHQty,
            this.fieldInventoryDescription});
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            pivotGridStyleFormatCondition1.Field = this.fieldLocationOHQty;
            pivotGridStyleFormatCondition1.FieldName = "fieldLocationOHQty";
            pivotGridStyleFormatCondition1.Value1 = 0;
            this.pivotDetails.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1});
            this.pivotDetails.Location = new System.Drawing.Point(213, 12);
            this.pivotDetails.Name = "pivotDetails";
            this.pivotDetails.Size = new System.Drawing.Size(530, 542);
            this.pivotDetails.TabIndex = 6;
            // 
            // fieldInvGroupDisplayName
            // 
            this.fieldInvGroupDisplayName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldInvGroupDisplayName.AreaIndex = 0;
            this.fieldInvGroupDisplayName.Caption = "Store Name";
            this.fieldInvGroupDisplayName.FieldName = "InvGroup.DisplayName";
            this.fieldInvGroupDisplayName.Name = "fieldInvGroupDisplayName";
            this.fieldInvGroupDisplayName.Options.AllowEdit = false;
            this.fieldInvGroupDisplayName.Options.AllowFilterBySummary = DevExpress.Utils.DefaultBoolean.False;
            // 
            // fieldInventorySku
            // 
            this.fieldInventorySku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInventorySku.AreaIndex = 0;
            this.fieldInventorySku.Caption = "Item Number";
            this.fieldInventorySku.FieldName = "Inventory.Sku";
            this.fieldInventorySku.Name = "fieldInventorySku";
            this.fieldInventorySku.Options.AllowFilterBySummary = DevExpress.Utils.DefaultBoolean.False;
            // 
            // fieldInventoryDescription
            // 
            this.fieldInventoryDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInventoryDescription.AreaIndex = 1;
            this.fieldInventoryDescription.FieldName = "Inventory.Description";
            this.fieldInventoryDescription.Name = "fieldInventoryDescription";
            this.fieldInventoryDescription.Options.AllowFilterBySummary = DevExpress.Utils.DefaultBoolean.False;
            // 
            // xSO_TO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 580);
            this.ControlBox = false;
            this.Controls.Add(this.pivotDetails);
            this.Controls.Add(this.mNoticeLabel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lookupInvGroup);
            this.MinimumSize = new System.Drawing.Size(771, 604);
            this.Name = "xSO_TO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSO_TO";
            this.Load += new System.EventHandler(this.xSO_TO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransferBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Collections.Generic.List<Helper_Classes.cSOTransfer> aSOTransfer;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LookUpEdit lookupInvGroup;
        private System.Windows.Forms.BindingSource mSOTransferBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mNoticeLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTrans;
        private System.Windows.Forms.BindingSource mInvQtyBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotDetails;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupDisplayName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInventorySku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocationOHQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInventoryDescription;
    }
}
