namespace FrontEndV1_4.Prompts
{
    partial class xUOMSubItemSelectPrompt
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
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mInventoryGC
            // 
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Location = new System.Drawing.Point(12, 12);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.ShowOnlyPredefinedDetails = true;
            this.mInventoryGC.Size = new System.Drawing.Size(579, 425);
            this.mInventoryGC.TabIndex = 0;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInventoryGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInventoryGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.Empty.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInventoryGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInventoryGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInventoryGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInventoryGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInventoryGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInventoryGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInventoryGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInventoryGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInventoryGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInventoryGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInventoryGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInventoryGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInventoryGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInventoryGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInventoryGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInventoryGV.Appearance.Preview.Options.UseFont = true;
            this.mInventoryGV.Appearance.Preview.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInventoryGV.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mInventoryGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInventoryGV.Appearance.Row.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.Row.Options.UseFont = true;
            this.mInventoryGV.Appearance.Row.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInventoryGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInventoryGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInventoryGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInventoryGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInventoryGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInventoryGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationOHQty,
            this.colSku,
            this.colDescription,
            this.colSize});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInventoryGV.OptionsView.EnableAppearanceOddRow = true;
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            this.mInventoryGV.RowHeight = 40;
            // 
            // colLocationOHQty
            // 
            this.colLocationOHQty.Caption = "OH Qty";
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.OptionsColumn.AllowEdit = false;
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 0;
            this.colLocationOHQty.Width = 82;
            // 
            // colSku
            // 
            this.colSku.Caption = "Item Number";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 159;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 159;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 161;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(597, 12);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(104, 60);
            this.buttonSelect.TabIndex = 1;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(597, 78);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(104, 60);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xUOMSubItemSelectPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 449);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.mInventoryGC);
            this.Name = "xUOMSubItemSelectPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xUOMSubItemSelectPrompt";
            this.Load += new System.EventHandler(this.xUOMSubItemSelectPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
