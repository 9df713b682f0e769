namespace FrontEndV1_4.SalesForms
{
    partial class xSalesPackItem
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
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mPackItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPackItemGC = new DevExpress.XtraGrid.GridControl();
            this.mPackItemGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mPackItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackItemGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackItemGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(509, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 14;
            this.buttonSave.Text = "Save";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(509, 41);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mPackItemBS
            // 
            this.mPackItemBS.DataSource = typeof(Model.PackagesItem);
            // 
            // mPackItemGC
            // 
            this.mPackItemGC.DataSource = this.mPackItemBS;
            this.mPackItemGC.Location = new System.Drawing.Point(12, 70);
            this.mPackItemGC.MainView = this.mPackItemGV;
            this.mPackItemGC.Name = "mPackItemGC";
            this.mPackItemGC.ShowOnlyPredefinedDetails = true;
            this.mPackItemGC.Size = new System.Drawing.Size(572, 354);
            this.mPackItemGC.TabIndex = 15;
            this.mPackItemGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPackItemGV});
            // 
            // mPackItemGV
            // 
            this.mPackItemGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colSize,
            this.colAttribute});
            this.mPackItemGV.GridControl = this.mPackItemGC;
            this.mPackItemGV.Name = "mPackItemGV";
            this.mPackItemGV.OptionsView.ShowDetailButtons = false;
            this.mPackItemGV.OptionsView.ShowGroupPanel = false;
            this.mPackItemGV.DoubleClick += new System.EventHandler(this.mPackItemGV_DoubleClick);
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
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
            // xSalesPackItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 436);
            this.Controls.Add(this.mPackItemGC);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.MaximumSize = new System.Drawing.Size(612, 475);
            this.MinimumSize = new System.Drawing.Size(612, 475);
            this.Name = "xSalesPackItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesPackItem";
            this.Load += new System.EventHandler(this.xSalesPackItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPackItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackItemGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackItemGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mPackItemBS;
        private DevExpress.XtraGrid.GridControl mPackItemGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPackItemGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
    }
}
