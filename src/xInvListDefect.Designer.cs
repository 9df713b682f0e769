namespace FrontEndV1_4
{
    partial class xInvListDefect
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvQtyGC = new DevExpress.XtraGrid.GridControl();
            this.mInvQtyGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTempQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTempQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDefectiveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubtractButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTempQty)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvQtyBS
            // 
            this.mInvQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mInvQtyGC
            // 
            this.mInvQtyGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvQtyGC.DataSource = this.mInvQtyBS;
            this.mInvQtyGC.Location = new System.Drawing.Point(13, 13);
            this.mInvQtyGC.MainView = this.mInvQtyGV;
            this.mInvQtyGC.Name = "mInvQtyGC";
            this.mInvQtyGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTempQty});
            this.mInvQtyGC.ShowOnlyPredefinedDetails = true;
            this.mInvQtyGC.Size = new System.Drawing.Size(794, 666);
            this.mInvQtyGC.TabIndex = 0;
            this.mInvQtyGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvQtyGV});
            // 
            // mInvQtyGV
            // 
            this.mInvQtyGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvQtyGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvQtyGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.Empty.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvQtyGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvQtyGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInvQtyGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInvQtyGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInvQtyGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvQtyGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvQtyGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvQtyGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvQtyGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvQtyGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvQtyGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInvQtyGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvQtyGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInvQtyGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInvQtyGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvQtyGV.Appearance.Preview.Options.UseFont = true;
            this.mInvQtyGV.Appearance.Preview.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvQtyGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInvQtyGV.Appearance.Row.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.Row.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvQtyGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvQtyGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInvQtyGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInvQtyGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInvQtyGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvQtyGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInvQtyGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTempQty,
            this.colDefectiveQty,
            this.colItemNumber,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colVendItemNum});
            this.mInvQtyGV.GridControl = this.mInvQtyGC;
            this.mInvQtyGV.Name = "mInvQtyGV";
            this.mInvQtyGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvQtyGV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvQtyGV.OptionsView.ShowDetailButtons = false;
            this.mInvQtyGV.OptionsView.ShowGroupPanel = false;
            this.mInvQtyGV.RowHeight = 40;
            this.mInvQtyGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mInvQtyGV_CellValueChanged);
            // 
            // colTempQty
            // 
            this.colTempQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTempQty.AppearanceCell.Options.UseFont = true;
            this.colTempQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTempQty.AppearanceHeader.Options.UseFont = true;
            this.colTempQty.Caption = "Ship Qty";
            this.colTempQty.ColumnEdit = this.repositoryTempQty;
            this.colTempQty.FieldName = "TempQty";
            this.colTempQty.Name = "colTempQty";
            this.colTempQty.Visible = true;
            this.colTempQty.VisibleIndex = 0;
            this.colTempQty.Width = 82;
            // 
            // repositoryTempQty
            // 
            this.repositoryTempQty.AutoHeight = false;
            this.repositoryTempQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryTempQty.Name = "repositoryTempQty";
            // 
            // colDefectiveQty
            // 
            this.colDefectiveQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDefectiveQty.AppearanceCell.Options.UseFont = true;
            this.colDefectiveQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDefectiveQty.AppearanceHeader.Options.UseFont = true;
            this.colDefectiveQty.Caption = "Defect Qty";
            this.colDefectiveQty.FieldName = "DefectiveQty";
            this.colDefectiveQty.Name = "colDefectiveQty";
            this.colDefectiveQty.OptionsColumn.AllowEdit = false;
            this.colDefectiveQty.Visible = true;
            this.colDefectiveQty.VisibleIndex = 1;
            this.colDefectiveQty.Width = 95;
            // 
            // colItemNumber
            // 
            this.colItemNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colItemNumber.AppearanceCell.Options.UseFont = true;
            this.colItemNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colItemNumber.AppearanceHeader.Options.UseFont = true;
            this.colItemNumber.FieldName = "Inventory.Sku";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 2;
            this.colItemNumber.Width = 121;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDescription.AppearanceCell.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.FieldName = "Inventory.Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 282;
            // 
            // colSize
            // 
            this.colSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSize.AppearanceCell.Options.UseFont = true;
            this.colSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSize.AppearanceHeader.Options.UseFont = true;
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Inventory.Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 4;
            this.colSize.Width = 87;
            // 
            // colAttribute
            // 
            this.colAttribute.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAttribute.AppearanceCell.Options.UseFont = true;
            this.colAttribute.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAttribute.AppearanceHeader.Options.UseFont = true;
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Inventory.Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 5;
            this.colAttribute.Width = 96;
            // 
            // colVendItemNum
            // 
            this.colVendItemNum.Caption = "Mfg Part Num";
            this.colVendItemNum.FieldName = "Inventory.MfgPartNum";
            this.colVendItemNum.Name = "colVendItemNum";
            this.colVendItemNum.OptionsColumn.AllowEdit = false;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(813, 77);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(101, 59);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSelectButton.Location = new System.Drawing.Point(813, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(101, 59);
            this.mSelectButton.TabIndex = 2;
            this.mSelectButton.Text = "Select Items";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mSubtractButton
            // 
            this.mSubtractButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubtractButton.Location = new System.Drawing.Point(813, 207);
            this.mSubtractButton.Name = "mSubtractButton";
            this.mSubtractButton.Size = new System.Drawing.Size(101, 59);
            this.mSubtractButton.TabIndex = 3;
            this.mSubtractButton.Text = "Subtract";
            this.mSubtractButton.Click += new System.EventHandler(this.mSubtractButton_Click);
            // 
            // mAddButton
            // 
            this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddButton.Location = new System.Drawing.Point(813, 142);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(101, 59);
            this.mAddButton.TabIndex = 4;
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // xInvListDefect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 691);
            this.ControlBox = false;
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mSubtractButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mInvQtyGC);
            this.MinimumSize = new System.Drawing.Size(942, 729);
            this.Name = "xInvListDefect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvListDefect";
            this.Load += new System.EventHandler(this.xInvListDefect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTempQty)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mInvQtyBS;
        private DevExpress.XtraGrid.GridControl mInvQtyGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvQtyGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTempQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDefectiveQty;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mSubtractButton;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryTempQty;
        private DevExpress.XtraGrid.Columns.GridColumn colVendItemNum;
    }
}
