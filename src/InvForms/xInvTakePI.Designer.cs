namespace FrontEndV1_4.InvForms
{
    partial class xInvTakePI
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
            this.labelSearch = new DevExpress.XtraEditors.LabelControl();
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabFullList = new DevExpress.XtraTab.XtraTabPage();
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrpition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhysCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabManual = new DevExpress.XtraTab.XtraTabPage();
            this.mCountManual_GC = new DevExpress.XtraGrid.GridControl();
            this.mCountManualBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCountManual_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSubmitCounts = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabFullList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            this.tabManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManualBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSearch
            // 
            this.labelSearch.Location = new System.Drawing.Point(14, 20);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(39, 13);
            this.labelSearch.TabIndex = 0;
            this.labelSearch.Text = "Barcode";
            // 
            // textSearch
            // 
            this.textSearch.Location = new System.Drawing.Point(59, 16);
            this.textSearch.Name = "textSearch";
            this.textSearch.Size = new System.Drawing.Size(177, 20);
            this.textSearch.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(242, 15);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Location = new System.Drawing.Point(13, 39);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.tabFullList;
            this.tabMain.Size = new System.Drawing.Size(710, 432);
            this.tabMain.TabIndex = 3;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFullList,
            this.tabManual});
            // 
            // tabFullList
            // 
            this.tabFullList.Controls.Add(this.mInventoryGC);
            this.tabFullList.Name = "tabFullList";
            this.tabFullList.Size = new System.Drawing.Size(704, 404);
            this.tabFullList.Text = "Full List";
            // 
            // mInventoryGC
            // 
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Location = new System.Drawing.Point(3, 3);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.Size = new System.Drawing.Size(698, 398);
            this.mInventoryGC.TabIndex = 0;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescrpition,
            this.colSysCount,
            this.colPhysCount,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colAttribute,
            this.colAttribute2,
            this.colSize,
            this.colDepartment,
            this.colStyle,
            this.colItemLoc1,
            this.colItemLoc2,
            this.colItemLoc3,
            this.colItemLoc4,
            this.colItemLoc5,
            this.colItemLoc6});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsView.ShowAutoFilterRow = true;
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.Caption = "Item Number";
            this.colSku.FieldName = "ItemNumber";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescrpition
            // 
            this.colDescrpition.Caption = "Description";
            this.colDescrpition.FieldName = "Description";
            this.colDescrpition.Name = "colDescrpition";
            this.colDescrpition.OptionsColumn.AllowEdit = false;
            this.colDescrpition.Visible = true;
            this.colDescrpition.VisibleIndex = 1;
            // 
            // colSysCount
            // 
            this.colSysCount.Caption = "Sys Count";
            this.colSysCount.FieldName = "SysCount";
            this.colSysCount.Name = "colSysCount";
            this.colSysCount.OptionsColumn.AllowEdit = false;
            this.colSysCount.Visible = true;
            this.colSysCount.VisibleIndex = 2;
            // 
            // colPhysCount
            // 
            this.colPhysCount.Caption = "Phys Count";
            this.colPhysCount.FieldName = "PhysCount";
            this.colPhysCount.Name = "colPhysCount";
            this.colPhysCount.Visible = true;
            this.colPhysCount.VisibleIndex = 3;
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Description 2";
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.Caption = "Description 3";
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.Caption = "Description 4";
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute 2";
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Department";
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // colStyle
            // 
            this.colStyle.Caption = "Style";
            this.colStyle.FieldName = "Style";
            this.colStyle.Name = "colStyle";
            this.colStyle.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc1
            // 
            this.colItemLoc1.Caption = "Item Location 1";
            this.colItemLoc1.FieldName = "ItemLocation1";
            this.colItemLoc1.Name = "colItemLoc1";
            this.colItemLoc1.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc2
            // 
            this.colItemLoc2.Caption = "Item Location 2";
            this.colItemLoc2.FieldName = "ItemLocation2";
            this.colItemLoc2.Name = "colItemLoc2";
            this.colItemLoc2.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc3
            // 
            this.colItemLoc3.Caption = "Item Location 3";
            this.colItemLoc3.FieldName = "ItemLocation3";
            this.colItemLoc3.Name = "colItemLoc3";
            this.colItemLoc3.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc4
            // 
            this.colItemLoc4.Caption = "Item Location 4";
            this.colItemLoc4.FieldName = "ItemLocation4";
            this.colItemLoc4.Name = "colItemLoc4";
            this.colItemLoc4.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc5
            // 
            this.colItemLoc5.Caption = "Item Location 5";
            this.colItemLoc5.FieldName = "ItemLocation5";
            this.colItemLoc5.Name = "colItemLoc5";
            this.colItemLoc5.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc6
            // 
            this.colItemLoc6.Caption = "Item Location 6";
            this.colItemLoc6.FieldName = "ItemLocation6";
            this.colItemLoc6.Name = "colItemLoc6";
            this.colItemLoc6.OptionsColumn.AllowEdit = false;
            // 
            // tabManual
            // 
            this.tabManual.Controls.Add(this.mCountManual_GC);
            this.tabManual.Name = "tabManual";
            this.tabManual.Size = new System.Drawing.Size(704, 404);
            this.tabManual.Text = "Manual";
            // 
            // mCountManual_GC
            // 
            this.mCountManual_GC.DataSource = this.mCountManualBS;
            this.mCountManual_GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCountManual_GC.Location = new System.Drawing.Point(0, 0);
            this.mCountManual_GC.MainView = this.mCountManual_GV;
            this.mCountManual_GC.Name = "mCountManual_GC";
            this.mCountManual_GC.ShowOnlyPredefinedDetails = true;
            this.mCountManual_GC.Size = new System.Drawing.Size(704, 404);
            this.mCountManual_GC.TabIndex = 1;
            this.mCountManual_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCountManual_GV});
            // 
            // mCountManual_GV
            // 
            this.mCountManual_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription1,
            this.gridColumn1,
            this.gridColumn2,
            this.colDescription22,
            this.colDescription31,
            this.colDescription41,
            this.colAttribute1,
            this.colAttribute21,
            this.gridColumn3,
            this.colItemLoc11,
            this.colItemLoc21,
            this.colItemLoc31,
            this.colItemLoc41,
            this.colItemLoc51,
            this.colItemLoc61,
            this.colDepartment1});
            this.mCountManual_GV.GridControl = this.mCountManual_GC;
            this.mCountManual_GV.Name = "mCountManual_GV";
            this.mCountManual_GV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mCountManual_GV.OptionsView.ShowDetailButtons = false;
            this.mCountManual_GV.OptionsView.ShowGroupPanel = false;
            this.mCountManual_GV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCountManual_GV_CellValueChanged);
            this.mCountManual_GV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCountManual_GV_CellValueChanging);
            this.mCountManual_GV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.mCountManual_GV_ValidatingEditor);
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "SysCount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "PhysCount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // colDescription22
            // 
            this.colDescription22.FieldName = "Description2";
            this.colDescription22.Name = "colDescription22";
            this.colDescription22.OptionsColumn.AllowEdit = false;
            // 
            // colDescription31
            // 
            this.colDescription31.FieldName = "Description3";
            this.colDescription31.Name = "colDescription31";
            this.colDescription31.OptionsColumn.AllowEdit = false;
            // 
            // colDescription41
            // 
            this.colDescription41.FieldName = "Description4";
            this.colDescription41.Name = "colDescription41";
            this.colDescription41.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute1
            // 
            this.colAttribute1.FieldName = "Attribute";
            this.colAttribute1.Name = "colAttribute1";
            this.colAttribute1.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute21
            // 
            this.colAttribute21.FieldName = "Attribute2";
            this.colAttribute21.Name = "colAttribute21";
            this.colAttribute21.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Size";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc11
            // 
            this.colItemLoc11.FieldName = "ItemLoc1";
            this.colItemLoc11.Name = "colItemLoc11";
            this.colItemLoc11.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc21
            // 
            this.colItemLoc21.FieldName = "ItemLoc2";
            this.colItemLoc21.Name = "colItemLoc21";
            this.colItemLoc21.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc31
            // 
            this.colItemLoc31.FieldName = "ItemLoc3";
            this.colItemLoc31.Name = "colItemLoc31";
            this.colItemLoc31.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc41
            // 
            this.colItemLoc41.FieldName = "ItemLoc4";
            this.colItemLoc41.Name = "colItemLoc41";
            this.colItemLoc41.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc51
            // 
            this.colItemLoc51.FieldName = "ItemLoc5";
            this.colItemLoc51.Name = "colItemLoc51";
            this.colItemLoc51.OptionsColumn.AllowEdit = false;
            // 
            // colItemLoc61
            // 
            this.colItemLoc61.FieldName = "ItemLoc6";
            this.colItemLoc61.Name = "colItemLoc61";
            this.colItemLoc61.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment1
            // 
            this.colDepartment1.FieldName = "Department";
            this.colDepartment1.Name = "colDepartment1";
            this.colDepartment1.OptionsColumn.AllowEdit = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.Location = new System.Drawing.Point(14, 477);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(94, 45);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSubmitCounts
            // 
            this.buttonSubmitCounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSubmitCounts.Location = new System.Drawing.Point(114, 477);
            this.buttonSubmitCounts.Name = "buttonSubmitCounts";
            this.buttonSubmitCounts.Size = new System.Drawing.Size(94, 45);
            this.buttonSubmitCounts.TabIndex = 5;
            this.buttonSubmitCounts.Text = "Submit Counts";
            this.buttonSubmitCounts.Click += new System.EventHandler(this.buttonSubmitCounts_Click);
            // 
            // xInvTakePI
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 534);
            this.Controls.Add(this.buttonSubmitCounts);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textSearch);
            this.Controls.Add(this.labelSearch);
            this.Name = "xInvTakePI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvTakePI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xInvTakePI_FormClosing);
            this.Load += new System.EventHandler(this.xInvTakePI_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInvTakePI_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabFullList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            this.tabManual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManualBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelSearch;
        private DevExpress.XtraEditors.TextEdit textSearch;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tabFullList;
        private DevExpress.XtraTab.XtraTabPage tabManual;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonSubmitCounts;
        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrpition;
        private DevExpress.XtraGrid.Columns.GridColumn colSysCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPhysCount;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc2;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc3;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc4;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc5;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc6;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.GridControl mCountManual_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCountManual_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription22;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription31;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription41;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute1;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc11;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc21;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc31;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc41;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc51;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc61;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment1;
        private System.Windows.Forms.BindingSource mCountManualBS;
    }
}
