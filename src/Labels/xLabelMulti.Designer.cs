namespace FrontEndV1_4.Labels
{
    partial class xLabelMulti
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
            this.mLabelPrefBS = new System.Windows.Forms.BindingSource(this.components);
            this.mLabelPrefGC = new DevExpress.XtraGrid.GridControl();
            this.mLabelPrefGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLabelCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLabelCount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLabelPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLabelPrinter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabelSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLabelSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextSetAll = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPrefBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPrefGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPrefGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLabelCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLabelPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLabelSize)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mLabelPrefBS
            // 
            this.mLabelPrefBS.DataSource = typeof(FrontEndV1_4.Helper_Classes.cLabelPref);
            // 
            // mLabelPrefGC
            // 
            this.mLabelPrefGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabelPrefGC.ContextMenuStrip = this.contextMenuStrip1;
            this.mLabelPrefGC.DataSource = this.mLabelPrefBS;
            this.mLabelPrefGC.Location = new System.Drawing.Point(12, 12);
            this.mLabelPrefGC.MainView = this.mLabelPrefGV;
            this.mLabelPrefGC.Name = "mLabelPrefGC";
            this.mLabelPrefGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLabelCount,
            this.repoLabelPrinter,
            this.repoLabelSize});
            this.mLabelPrefGC.ShowOnlyPredefinedDetails = true;
            this.mLabelPrefGC.Size = new System.Drawing.Size(610, 396);
            this.mLabelPrefGC.TabIndex = 0;
            this.mLabelPrefGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mLabelPrefGV});
            // 
            // mLabelPrefGV
            // 
            this.mLabelPrefGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLabelCount,
            this.colLabelPrinter,
            this.colBarcode,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colLabelSize});
            this.mLabelPrefGV.GridControl = this.mLabelPrefGC;
            this.mLabelPrefGV.Name = "mLabelPrefGV";
            this.mLabelPrefGV.OptionsView.ShowDetailButtons = false;
            this.mLabelPrefGV.OptionsView.ShowGroupPanel = false;
            this.mLabelPrefGV.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.mLabelPrefGV_PopupMenuShowing);
            this.mLabelPrefGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mLabelPrefGV_MouseDown);
            // 
            // colLabelCount
            // 
            this.colLabelCount.ColumnEdit = this.repoLabelCount;
            this.colLabelCount.FieldName = "LabelCount";
            this.colLabelCount.Name = "colLabelCount";
            this.colLabelCount.Visible = true;
            this.colLabelCount.VisibleIndex = 7;
            // 
            // repoLabelCount
            // 
            this.repoLabelCount.AutoHeight = false;
            this.repoLabelCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLabelCount.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repoLabelCount.Name = "repoLabelCount";
            // 
            // colLabelPrinter
            // 
            this.colLabelPrinter.ColumnEdit = this.repoLabelPrinter;
            this.colLabelPrinter.FieldName = "LabelPrinter";
            this.colLabelPrinter.Name = "colLabelPrinter";
            this.colLabelPrinter.Visible = true;
            this.colLabelPrinter.VisibleIndex = 5;
            // 
            // repoLabelPrinter
            // 
            this.repoLabelPrinter.AutoHeight = false;
            this.repoLabelPrinter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLabelPrinter.Name = "repoLabelPrinter";
            this.repoLabelPrinter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsColumn.ReadOnly = true;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 3;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 4;
            // 
            // colLabelSize
            // 
            this.colLabelSize.ColumnEdit = this.repoLabelSize;
            this.colLabelSize.FieldName = "LabelSize";
            this.colLabelSize.Name = "colLabelSize";
            this.colLabelSize.Visible = true;
            this.colLabelSize.VisibleIndex = 6;
            // 
            // repoLabelSize
            // 
            this.repoLabelSize.AutoHeight = false;
            this.repoLabelSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLabelSize.Name = "repoLabelSize";
            this.repoLabelSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(628, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Location = new System.Drawing.Point(628, 12);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 8;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextSetAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 26);
            // 
            // contextSetAll
            // 
            this.contextSetAll.Name = "contextSetAll";
            this.contextSetAll.Size = new System.Drawing.Size(148, 22);
            this.contextSetAll.Text = "Set All To This";
            this.contextSetAll.Click += new System.EventHandler(this.contextSetAll_Click);
            // 
            // xLabelMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 420);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.mLabelPrefGC);
            this.MinimumSize = new System.Drawing.Size(729, 459);
            this.Name = "xLabelMulti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLabelMulti";
            this.Load += new System.EventHandler(this.xLabelMulti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPrefBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPrefGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPrefGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLabelCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLabelPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLabelSize)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource mLabelPrefBS;
        private DevExpress.XtraGrid.GridControl mLabelPrefGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mLabelPrefGV;
        private DevExpress.XtraGrid.Columns.GridColumn colLabelCount;
        private DevExpress.XtraGrid.Columns.GridColumn colLabelPrinter;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoLabelCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoLabelPrinter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoLabelSize;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colLabelSize;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contextSetAll;
    }
}
