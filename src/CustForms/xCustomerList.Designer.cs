namespace FrontEndV1_4.CustForms {
    partial class xCustomerList {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNameCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoStoreName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.storeNameListBS = new System.Windows.Forms.BindingSource(this.components);
            this.colStoreNameLast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonFilterApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPageJump = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPageNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoStoreName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(12, 24);
            this.mCustomerGC.MainView = this.mCustomerGV;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoStoreName,
            this.repoPhone});
            this.mCustomerGC.ShowOnlyPredefinedDetails = true;
            this.mCustomerGC.Size = new System.Drawing.Size(701, 423);
            this.mCustomerGC.TabIndex = 17;
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCustomerGV});
            // 
            // mCustomerGV
            // 
            this.mCustomerGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerId,
            this.colFirstName,
            this.colLastName,
            this.colPhone,
            this.colEmail,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colCountry,
            this.colStoreNameCreate,
            this.colStoreNameLast});
            this.mCustomerGV.GridControl = this.mCustomerGC;
            this.mCustomerGV.Name = "mCustomerGV";
            this.mCustomerGV.OptionsView.ShowAutoFilterRow = true;
            this.mCustomerGV.OptionsView.ShowDetailButtons = false;
            this.mCustomerGV.OptionsView.ShowGroupPanel = false;
            this.mCustomerGV.ColumnFilterChanged += new System.EventHandler(this.mCustomerGV_ColumnFilterChanged);
            this.mCustomerGV.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.mCustomerGV_CustomRowFilter);
            this.mCustomerGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCustomerGV_KeyPress);
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 1;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 2;
            // 
            // colPhone
            // 
            this.colPhone.ColumnEdit = this.repoPhone;
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.ShowUnboundExpressionMenu = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            // 
            // repoPhone
            // 
            this.repoPhone.AutoHeight = false;
            this.repoPhone.Mask.EditMask = "(999) 000-0000";
            this.repoPhone.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.repoPhone.Mask.UseMaskAsDisplayFormat = true;
            this.repoPhone.Name = "repoPhone";
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 4;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 5;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 6;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 7;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 8;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 9;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            // 
            // colStoreNameCreate
            // 
            this.colStoreNameCreate.ColumnEdit = this.repoStoreName;
            this.colStoreNameCreate.FieldName = "StoreNameCreate";
            this.colStoreNameCreate.Name = "colStoreNameCreate";
            this.colStoreNameCreate.OptionsColumn.AllowEdit = false;
            // 
            // repoStoreName
            // 
            this.repoStoreName.AutoHeight = false;
            this.repoStoreName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoStoreName.DataSource = this.storeNameListBS;
            this.repoStoreName.DisplayMember = "StoreName";
            this.repoStoreName.Name = "repoStoreName";
            this.repoStoreName.ValueMember = "StoreName";
            // 
            // colStoreNameLast
            // 
            this.colStoreNameLast.ColumnEdit = this.repoStoreName;
            this.colStoreNameLast.FieldName = "StoreNameLast";
            this.colStoreNameLast.Name = "colStoreNameLast";
            this.colStoreNameLast.OptionsColumn.AllowEdit = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.buttonFilterApply);
            this.groupControl2.Controls.Add(this.buttonChangeFilter);
            this.groupControl2.Location = new System.Drawing.Point(704, 24);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(90, 78);
            this.groupControl2.TabIndex = 18;
            this.groupControl2.Text = "Filter";
            // 
            // buttonFilterApply
            // 
            this.buttonFilterApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilterApply.Location = new System.Drawing.Point(9, 21);
            this.buttonFilterApply.Name = "buttonFilterApply";
            this.buttonFilterApply.Size = new System.Drawing.Size(75, 23);
            this.buttonFilterApply.TabIndex = 5;
            this.buttonFilterApply.Text = "Apply";
            this.buttonFilterApply.Click += new System.EventHandler(this.buttonFilterApply_Click);
            // 
            // buttonChangeFilter
            // 
            this.buttonChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFilter.Location = new System.Drawing.Point(9, 50);
            this.buttonChangeFilter.Name = "buttonChangeFilter";
            this.buttonChangeFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonChangeFilter.TabIndex = 15;
            this.buttonChangeFilter.Text = "Change";
            this.buttonChangeFilter.Click += new System.EventHandler(this.buttonChangeFilter_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "labelControl1";
            // 
            // buttonPageJump
            // 
            this.buttonPageJump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageJump.Location = new System.Drawing.Point(719, 253);
            this.buttonPageJump.Name = "buttonPageJump";
            this.buttonPageJump.Size = new System.Drawing.Size(75, 23);
            this.buttonPageJump.TabIndex = 22;
            this.buttonPageJump.Text = "Jump to Page";
            this.buttonPageJump.Click += new System.EventHandler(this.buttonPageJump_Click);
            // 
            // buttonPageNext
            // 
            this.buttonPageNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageNext.Location = new System.Drawing.Point(719, 224);
            this.buttonPageNext.Name = "buttonPageNext";
            this.buttonPageNext.Size = new System.Drawing.Size(75, 23);
            this.buttonPageNext.TabIndex = 21;
            this.buttonPageNext.Text = "Next Page ->";
            this.buttonPageNext.Click += new System.EventHandler(this.buttonPageNext_Click);
            // 
            // buttonPagePrev
            // 
            this.buttonPagePrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPagePrev.Location = new System.Drawing.Point(719, 195);
            this.buttonPagePrev.Name = "buttonPagePrev";
            this.buttonPagePrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPagePrev.TabIndex = 20;
            this.buttonPagePrev.Text = "<- Prev Page";
            this.buttonPagePrev.Click += new System.EventHandler(this.buttonPagePrev_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(719, 166);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 24;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(719, 137);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 23;
            this.buttonEdit.Text = "View";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(719, 108);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 25;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(719, 282);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 26;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xCustomerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 459);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonPageJump);
            this.Controls.Add(this.buttonPageNext);
            this.Controls.Add(this.buttonPagePrev);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCustomerGC);
            this.Controls.Add(this.groupControl2);
            this.Name = "xCustomerList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCustomerList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xCustomerList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoStoreName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mCustomerBS;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton buttonFilterApply;
        private DevExpress.XtraEditors.SimpleButton buttonChangeFilter;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonPageJump;
        private DevExpress.XtraEditors.SimpleButton buttonPageNext;
        private DevExpress.XtraEditors.SimpleButton buttonPagePrev;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoStoreName;
        private System.Windows.Forms.BindingSource storeNameListBS;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameCreate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameLast;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoPhone;
    }
}
