using System.Collections.Generic;

namespace FrontEndV1_4.Filters {
    partial class xSelectEmployee {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private List<long> empIdsToExclude = new List<long>();
        private bool LoadDone = false;
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSelectEmployee));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.timerCheckIfContinue = new System.Windows.Forms.Timer();
            this.mSelectedEmployeesGC = new DevExpress.XtraGrid.GridControl();
            this.mSelectedEmployeesBS = new System.Windows.Forms.BindingSource();
            this.mSelectedEmployeesGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelectedUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectedFName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectedLName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAvailableEmployeesGC = new DevExpress.XtraGrid.GridControl();
            this.mAvailableEmployeesGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAvailableUserNames = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableFNames = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableLNames = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.checkOnlyClockedIn = new DevExpress.XtraEditors.CheckEdit();
            this.checkOnlyAssigned = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedEmployeesGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedEmployeesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedEmployeesGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableEmployeesGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableEmployeesGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOnlyClockedIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOnlyAssigned.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Select an Employee";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(339, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(45, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(45, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timerCheckIfContinue
            // 
            this.timerCheckIfContinue.Tick += new System.EventHandler(this.timerCheckIfContinue_Tick);
            // 
            // mSelectedEmployeesGC
            // 
            this.mSelectedEmployeesGC.DataSource = this.mSelectedEmployeesBS;
            gridLevelNode1.RelationName = "Level1";
            this.mSelectedEmployeesGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mSelectedEmployeesGC.Location = new System.Drawing.Point(12, 65);
            this.mSelectedEmployeesGC.MainView = this.mSelectedEmployeesGV;
            this.mSelectedEmployeesGC.Name = "mSelectedEmployeesGC";
            this.mSelectedEmployeesGC.Size = new System.Drawing.Size(372, 238);
            this.mSelectedEmployeesGC.TabIndex = 4;
            this.mSelectedEmployeesGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSelectedEmployeesGV});
            // 
            // mSelectedEmployeesGV
            // 
            this.mSelectedEmployeesGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectedUserName,
            this.colSelectedFName,
            this.colSelectedLName});
            this.mSelectedEmployeesGV.GridControl = this.mSelectedEmployeesGC;
            this.mSelectedEmployeesGV.Name = "mSelectedEmployeesGV";
            this.mSelectedEmployeesGV.OptionsView.ShowDetailButtons = false;
            this.mSelectedEmployeesGV.DoubleClick += new System.EventHandler(this.mSelectedEmployeesGV_DoubleClick);
            // 
            // colSelectedUserName
            // 
            this.colSelectedUserName.Caption = "User Name";
            this.colSelectedUserName.FieldName = "UserName";
            this.colSelectedUserName.Name = "colSelectedUserName";
            this.colSelectedUserName.OptionsColumn.AllowEdit = false;
            this.colSelectedUserName.Visible = true;
            this.colSelectedUserName.VisibleIndex = 0;
            // 
            // colSelectedFName
            // 
            this.colSelectedFName.Caption = "First Name";
            this.colSelectedFName.FieldName = "FirstName";
            this.colSelectedFName.Name = "colSelectedFName";
            this.colSelectedFName.OptionsColumn.AllowEdit = false;
            this.colSelectedFName.Visible = true;
            this.colSelectedFName.VisibleIndex = 1;
            // 
            // colSelectedLName
            // 
            this.colSelectedLName.Caption = "Last Name";
            this.colSelectedLName.FieldName = "LastName";
            this.colSelectedLName.Name = "colSelectedLName";
            this.colSelectedLName.OptionsColumn.AllowEdit = false;
            this.colSelectedLName.Visible = true;
            this.colSelectedLName.VisibleIndex = 2;
            // 
            // mAvailableEmployeesGC
            // 
            this.mAvailableEmployeesGC.DataSource = this.mEmployeeBS;
            gridLevelNode2.RelationName = "Level1";
            this.mAvailableEmployeesGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.mAvailableEmployeesGC.Location = new System.Drawing.Point(12, 373);
            this.mAvailableEmployeesGC.MainView = this.mAvailableEmployeesGV;
            this.mAvailableEmployeesGC.Name = "mAvailableEmployeesGC";
            this.mAvailableEmployeesGC.Size = new System.Drawing.Size(372, 238);
            this.mAvailableEmployeesGC.TabIndex = 5;
            this.mAvailableEmployeesGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mAvailableEmployeesGV});
            // 
            // mAvailableEmployeesGV
            // 
            this.mAvailableEmployeesGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAvailableUserNames,
            this.colAvailableFNames,
            this.colAvailableLNames});
            this.mAvailableEmployeesGV.GridControl = this.mAvailableEmployeesGC;
            this.mAvailableEmployeesGV.Name = "mAvailableEmployeesGV";
            this.mAvailableEmployeesGV.OptionsView.ShowDetailButtons = false;
            this.mAvailableEmployeesGV.DoubleClick += new System.EventHandler(this.mAvailableEmployeesGV_DoubleClick);
            // 
            // colAvailableUserNames
            // 
            this.colAvailableUserNames.Caption = "User Name";
            this.colAvailableUserNames.FieldName = "UserName";
            this.colAvailableUserNames.Name = "colAvailableUserNames";
            this.colAvailableUserNames.OptionsColumn.AllowEdit = false;
            this.colAvailableUserNames.Visible = true;
            this.colAvailableUserNames.VisibleIndex = 0;
            // 
            // colAvailableFNames
            // 
            this.colAvailableFNames.Caption = "First Name";
            this.colAvailableFNames.FieldName = "FirstName";
            this.colAvailableFNames.Name = "colAvailableFNames";
            this.colAvailableFNames.OptionsColumn.AllowEdit = false;
            this.colAvailableFNames.Visible = true;
            this.colAvailableFNames.VisibleIndex = 1;
            // 
            // colAvailableLNames
            // 
            this.colAvailableLNames.Caption = "Last Name";
            this.colAvailableLNames.FieldName = "LastName";
            this.colAvailableLNames.Name = "colAvailableLNames";
            this.colAvailableLNames.OptionsColumn.AllowEdit = false;
            this.colAvailableLNames.Visible = true;
            this.colAvailableLNames.VisibleIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(138, 309);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(57, 58);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.ImageOptions.Image")));
            this.btnRemove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(201, 309);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(57, 58);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // checkOnlyClockedIn
            // 
            this.checkOnlyClockedIn.Location = new System.Drawing.Point(265, 310);
            this.checkOnlyClockedIn.Name = "checkOnlyClockedIn";
            this.checkOnlyClockedIn.Properties.Caption = "Clocked In Only";
            this.checkOnlyClockedIn.Size = new System.Drawing.Size(119, 19);
            this.checkOnlyClockedIn.TabIndex = 8;
            this.checkOnlyClockedIn.CheckedChanged += new System.EventHandler(this.checkOnlyClockedIn_CheckedChanged);
            // 
            // checkOnlyAssigned
            // 
            this.checkOnlyAssigned.Location = new System.Drawing.Point(264, 335);
            this.checkOnlyAssigned.Name = "checkOnlyAssigned";
            this.checkOnlyAssigned.Properties.Caption = "Store Assigned Only";
            this.checkOnlyAssigned.Size = new System.Drawing.Size(119, 19);
            this.checkOnlyAssigned.TabIndex = 9;
            this.checkOnlyAssigned.CheckedChanged += new System.EventHandler(this.checkOnlyAssigned_CheckedChanged);
            // 
            // xSelectEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 665);
            this.Controls.Add(this.checkOnlyAssigned);
            this.Controls.Add(this.checkOnlyClockedIn);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.mAvailableEmployeesGC);
            this.Controls.Add(this.mSelectedEmployeesGC);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl1);
            this.MinimumSize = new System.Drawing.Size(300, 119);
            this.Name = "xSelectEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Employee";
            this.Load += new System.EventHandler(this.xSelectEmployee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedEmployeesGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedEmployeesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSelectedEmployeesGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableEmployeesGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableEmployeesGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOnlyClockedIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOnlyAssigned.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Timer timerCheckIfContinue;
        private DevExpress.XtraGrid.GridControl mSelectedEmployeesGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSelectedEmployeesGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedFName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedLName;
        private DevExpress.XtraGrid.GridControl mAvailableEmployeesGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mAvailableEmployeesGV;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableUserNames;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableFNames;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableLNames;
        private System.Windows.Forms.BindingSource mSelectedEmployeesBS;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.CheckEdit checkOnlyClockedIn;
        private DevExpress.XtraEditors.CheckEdit checkOnlyAssigned;
    }
}
