namespace FrontEndV1_4.InvForms.Transfer
{
    partial class xTransferVerifyQty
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.components = new System.ComponentModel.Container();
            this.mDetailListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDetailListGC = new DevExpress.XtraGrid.GridControl();
            this.mDetailListGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.colVerifyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.colVerifyDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mDetailListGC
            // 
            this.mDetailListGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                | System.Windows.Forms.AnchorStyles.Left 
                | System.Windows.Forms.AnchorStyles.Right;
            this.mDetailListGC.DataSource = this.mDetailListBS;
            this.mDetailListGC.Location = new System.Drawing.Point(12, 79);
            this.mDetailListGC.MainView = this.mDetailListGV;
            this.mDetailListGC.Name = "mDetailListGC";
            this.mDetailListGC.ShowOnlyPredefinedDetails = true;
            this.mDetailListGC.Size = new System.Drawing.Size(698, 418);
            this.mDetailListGC.TabIndex = 18;
            this.mDetailListGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDetailListGV});
            // 
            // mDetailListGV
            // 
            this.mDetailListGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colQuantity,
            this.colVerifyQty,
            this.colVerifyDiff});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colVerifyDiff;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "0";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.mDetailListGV.FormatRules.Add(gridFormatRule1);
            this.mDetailListGV.GridControl = this.mDetailListGC;
            this.mDetailListGV.Name = "mDetailListGV";
            this.mDetailListGV.OptionsView.ShowDetailButtons = false;
            this.mDetailListGV.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.buttonAddItem);
            this.panelControl1.Controls.Add(this.textBarcode);
            this.panelControl1.Location = new System.Drawing.Point(12, 44);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(275, 29);
            this.panelControl1.TabIndex = 74;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Barcode";
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAddItem.Location = new System.Drawing.Point(191, 2);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(75, 25);
            this.buttonAddItem.TabIndex = 13;
            this.buttonAddItem.Text = "Scan";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // textBarcode
            // 
            this.textBarcode.Location = new System.Drawing.Point(55, 5);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBarcode.Properties.Appearance.Options.UseFont = true;
            this.textBarcode.Size = new System.Drawing.Size(130, 20);
            this.textBarcode.TabIndex = 11;
            this.textBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcode_KeyPress);
            // 
            // colVerifyQty
            // 
            this.colVerifyQty.Caption = "Verify Qty";
            this.colVerifyQty.FieldName = "VerifyQty";
            this.colVerifyQty.Name = "colVerifyQty";
            this.colVerifyQty.OptionsColumn.AllowEdit = false;
            this.colVerifyQty.Visible = true;
            this.colVerifyQty.VisibleIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(342, 26);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "Scan all items on this Transfer to verify all quantities before continuing.\r\nOnly" +
                " items that have been scanned will be processed passed this point.";
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAccept.Location = new System.Drawing.Point(554, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 25);
            this.buttonAccept.TabIndex = 76;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(635, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 77;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // colVerifyDiff
            // 
            this.colVerifyDiff.Caption = "VerifyDiff";
            this.colVerifyDiff.FieldName = "VerifyDiff";
            this.colVerifyDiff.Name = "colVerifyDiff";
            this.colVerifyDiff.OptionsColumn.AllowEdit = false;
            // 
            // xTransferVerifyQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 509);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mDetailListGC);
            this.MinimumSize = new System.Drawing.Size(738, 548);
            this.Name = "xTransferVerifyQty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferVerifyQty";
            this.Load += new System.EventHandler(this.xTransferVerifyQty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mDetailListBS;
        private DevExpress.XtraGrid.GridControl mDetailListGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDetailListGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyQty;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyDiff;
    }
}
