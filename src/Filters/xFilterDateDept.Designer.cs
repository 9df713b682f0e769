namespace FrontEndV1_4.Filters
{
    partial class xFilterDateDept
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
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDepartmentGC = new DevExpress.XtraGrid.GridControl();
            this.mDepartmentGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mShowTopItems_SE = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShowTopItems_SE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonContinue.Location = new System.Drawing.Point(375, 12);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 0;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(375, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // mDepartmentGC
            // 
            this.mDepartmentGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDepartmentGC.DataSource = this.mDepartmentBS;
            this.mDepartmentGC.Location = new System.Drawing.Point(11, 121);
            this.mDepartmentGC.MainView = this.mDepartmentGV;
            this.mDepartmentGC.Name = "mDepartmentGC";
            this.mDepartmentGC.ShowOnlyPredefinedDetails = true;
            this.mDepartmentGC.Size = new System.Drawing.Size(358, 373);
            this.mDepartmentGC.TabIndex = 81;
            this.mDepartmentGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDepartmentGV,
            this.gridView2});
            // 
            // mDepartmentGV
            // 
            this.mDepartmentGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDepartmentGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDepartmentGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.Empty.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDepartmentGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDepartmentGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mDepartmentGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mDepartmentGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mDepartmentGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mDepartmentGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDepartmentGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDepartmentGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDepartmentGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDepartmentGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mDepartmentGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mDepartmentGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mDepartmentGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDepartmentGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mDepartmentGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mDepartmentGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDepartmentGV.Appearance.Preview.Options.UseFont = true;
            this.mDepartmentGV.Appearance.Preview.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDepartmentGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mDepartmentGV.Appearance.Row.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.Row.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDepartmentGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDepartmentGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mDepartmentGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mDepartmentGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mDepartmentGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDepartmentGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mDepartmentGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colisSelected});
            this.mDepartmentGV.GridControl = this.mDepartmentGC;
            this.mDepartmentGV.Name = "mDepartmentGV";
            this.mDepartmentGV.OptionsSelection.MultiSelect = true;
            this.mDepartmentGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mDepartmentGV.OptionsView.EnableAppearanceOddRow = true;
            this.mDepartmentGV.OptionsView.ShowDetailButtons = false;
            this.mDepartmentGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colisSelected
            // 
            this.colisSelected.FieldName = "isSelected";
            this.colisSelected.MaxWidth = 75;
            this.colisSelected.MinWidth = 75;
            this.colisSelected.Name = "colisSelected";
            this.colisSelected.Visible = true;
            this.colisSelected.VisibleIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mDepartmentGC;
            this.gridView2.Name = "gridView2";
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Appearance.Options.UseFont = true;
            this.mDateFilterLabel2.Location = new System.Drawing.Point(122, 35);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 85;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Appearance.Options.UseFont = true;
            this.mDateFilterLabel1.Location = new System.Drawing.Point(12, 12);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 84;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.EditValue = null;
            this.dateEditEnd.Location = new System.Drawing.Point(152, 32);
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateEditEnd.Properties.Appearance.Options.UseFont = true;
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEnd.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEditEnd.Size = new System.Drawing.Size(104, 20);
            this.dateEditEnd.TabIndex = 83;
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(11, 32);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateEditStart.Properties.Appearance.Options.UseFont = true;
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStart.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEditStart.Size = new System.Drawing.Size(104, 20);
            this.dateEditStart.TabIndex = 82;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 13);
            this.labelControl2.TabIndex = 86;
            this.labelControl2.Text = "Departments:";
            // 
            // buttonSelectNone
            // 
            this.buttonSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone.Location = new System.Drawing.Point(375, 150);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone.TabIndex = 88;
            this.buttonSelectNone.Text = "Select None";
            this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Location = new System.Drawing.Point(375, 121);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 87;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(35, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 13);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "Top Items To Show:";
            // 
            // mShowTopItems_SE
            // 
            this.mShowTopItems_SE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mShowTopItems_SE.Location = new System.Drawing.Point(152, 58);
            this.mShowTopItems_SE.Name = "mShowTopItems_SE";
            this.mShowTopItems_SE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mShowTopItems_SE.Size = new System.Drawing.Size(104, 20);
            this.mShowTopItems_SE.TabIndex = 97;
            // 
            // xFilterDateDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 506);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mShowTopItems_SE);
            this.Controls.Add(this.buttonSelectNone);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.dateEditEnd);
            this.Controls.Add(this.dateEditStart);
            this.Controls.Add(this.mDepartmentGC);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.MinimumSize = new System.Drawing.Size(478, 425);
            this.Name = "xFilterDateDept";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterDateDept";
            this.Load += new System.EventHandler(this.xFilterDateDept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShowTopItems_SE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private DevExpress.XtraGrid.GridControl mDepartmentGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDepartmentGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colisSelected;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonSelectAll;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit mShowTopItems_SE;
    }
}
