namespace FrontEndV1_4.SalesForms.Sales_Order
{
    partial class ucSalesOrder
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            this.mDiscounts_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalQty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinGlobalDisc = new DevExpress.XtraEditors.SpinEdit();
            this.labelGlobalDisc = new DevExpress.XtraEditors.LabelControl();
            this.textCustTerms = new DevExpress.XtraEditors.TextEdit();
            this.textCustNotes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelBillTo = new DevExpress.XtraEditors.LabelControl();
            this.lookupBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.mCustAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomerInfo = new DevExpress.XtraEditors.LabelControl();
            this.mTotalDue_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.mShipToAddress_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mShipToCustomer_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mCustomerName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSubTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSubTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTotalDepositsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalDepositsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSODetailGC = new DevExpress.XtraGrid.GridControl();
            this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSODetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mWorkstationLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDueDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mOrderDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mOrderDueDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mInvGroupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mWorkstationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mRequestFillCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileAddViewDeposits = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tilePrintSO = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileAddCustomer = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileNotes = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileSave = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileSaveComplete = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileCancelChanges = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileCancelSO = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileComments = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileRemoveItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileAddItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mBarcodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scAddDeposit = new DevExpress.XtraBars.BarButtonItem();
            this.scViewDeposit = new DevExpress.XtraBars.BarButtonItem();
            this.scPrintStatement = new DevExpress.XtraBars.BarButtonItem();
            this.scSalesOrderNotes = new DevExpress.XtraBars.BarButtonItem();
            this.scSaveComplete = new DevExpress.XtraBars.BarButtonItem();
            this.scSaveSalesOrder = new DevExpress.XtraBars.BarButtonItem();
            this.scCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            this.scCancelSalesOrder = new DevExpress.XtraBars.BarButtonItem();
            this.scTechnician = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conRemoveItem = new System.Windows.Forms.ToolStripMenuItem();
            this.techAddItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscounts_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDue_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeUsername_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToAddress_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToCustomer_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDepositsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSONumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkstationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestFillCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mDiscounts_TE
            // 
            this.mDiscounts_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mDiscounts_TE.EditValue = "123456.99";
            this.mDiscounts_TE.Enabled = false;
            this.mDiscounts_TE.Location = new System.Drawing.Point(419, 432);
            this.mDiscounts_TE.Name = "mDiscounts_TE";
            this.mDiscounts_TE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mDiscounts_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDiscounts_TE.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.mDiscounts_TE.Properties.Appearance.Options.UseBackColor = true;
            this.mDiscounts_TE.Properties.Appearance.Options.UseFont = true;
            this.mDiscounts_TE.Properties.Appearance.Options.UseForeColor = true;
            this.mDiscounts_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mDiscounts_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mDiscounts_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mDiscounts_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mDiscounts_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mDiscounts_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mDiscounts_TE.Size = new System.Drawing.Size(121, 26);
            this.mDiscounts_TE.TabIndex = 212;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(422, 416);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 14);
            this.labelControl7.TabIndex = 211;
            this.labelControl7.Text = "Discounts:";
            // 
            // textTotalQty
            // 
            this.textTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalQty.EditValue = "123456";
            this.textTotalQty.Enabled = false;
            this.textTotalQty.Location = new System.Drawing.Point(292, 432);
            this.textTotalQty.Name = "textTotalQty";
            this.textTotalQty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotalQty.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.textTotalQty.Properties.Appearance.Options.UseBackColor = true;
            this.textTotalQty.Properties.Appearance.Options.UseFont = true;
            this.textTotalQty.Properties.Appearance.Options.UseForeColor = true;
            this.textTotalQty.Properties.Appearance.Options.UseTextOptions = true;
            this.textTotalQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textTotalQty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalQty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalQty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalQty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalQty.Size = new System.Drawing.Size(121, 26);
            this.textTotalQty.TabIndex = 210;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(295, 416);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(61, 14);
            this.labelControl9.TabIndex = 209;
            this.labelControl9.Text = "Total Qty:";
            // 
            // spinGlobalDisc
            // 
            this.spinGlobalDisc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGlobalDisc.Location = new System.Drawing.Point(653, 154);
            this.spinGlobalDisc.Name = "spinGlobalDisc";
            this.spinGlobalDisc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGlobalDisc.Size = new System.Drawing.Size(112, 20);
            this.spinGlobalDisc.TabIndex = 206;
            this.spinGlobalDisc.Visible = false;
            // 
            // labelGlobalDisc
            // 
            this.labelGlobalDisc.Location = new System.Drawing.Point(653, 135);
            this.labelGlobalDisc.Name = "labelGlobalDisc";
            this.labelGlobalDisc.Size = new System.Drawing.Size(77, 13);
            this.labelGlobalDisc.TabIndex = 205;
            this.labelGlobalDisc.Text = "Global Discount:";
            this.labelGlobalDisc.Visible = false;
            // 
            // textCustTerms
            // 
            this.textCustTerms.Location = new System.Drawing.Point(369, 27);
            this.textCustTerms.Name = "textCustTerms";
            this.textCustTerms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustTerms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustTerms.Size = new System.Drawing.Size(208, 20);
            this.textCustTerms.TabIndex = 203;
            // 
            // textCustNotes
            // 
            this.textCustNotes.Location = new System.Drawing.Point(369, 3);
            this.textCustNotes.Name = "textCustNotes";
            this.textCustNotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustNotes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustNotes.Size = new System.Drawing.Size(208, 20);
            this.textCustNotes.TabIndex = 202;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(263, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 201;
            this.labelControl4.Text = "Billing Terms";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(263, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 200;
            this.labelControl6.Text = "Customer Notes";
            // 
            // labelBillTo
            // 
            this.labelBillTo.Location = new System.Drawing.Point(653, 3);
            this.labelBillTo.Name = "labelBillTo";
            this.labelBillTo.Size = new System.Drawing.Size(112, 39);
            this.labelBillTo.TabIndex = 199;
            this.labelBillTo.Text = "100 Sample Road\r\nSuite C\r\nSpringfield, ST 00000";
            // 
            // lookupBillTo
            // 
            this.lookupBillTo.Location = new System.Drawing.Point(263, 147);
            this.lookupBillTo.Name = "lookupBillTo";
            this.lookupBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBillTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nickname", "Nickname", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayLabel", "Display Label", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address1", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address2", "Address2", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("City", "City", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("State", "State", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Zip", "Zip", 24, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupBillTo.Properties.DataSource = this.mCustAddressBS;
            this.lookupBillTo.Properties.DisplayMember = "DisplayLabel";
            this.lookupBillTo.Properties.NullText = "[No Address]";
            this.lookupBillTo.Properties.PopupFormMinSize = new System.Drawing.Size(500, 100);
            this.lookupBillTo.Properties.ValueMember = "AddressId";
            this.lookupBillTo.Size = new System.Drawing.Size(220, 20);
            this.lookupBillTo.TabIndex = 198;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(266, 132);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 197;
            this.labelControl5.Text = "Bill To";
            // 
            // labelCustomerInfo
            // 
            this.labelCustomerInfo.Location = new System.Drawing.Point(263, 58);
            this.labelCustomerInfo.Name = "labelCustomerInfo";
            this.labelCustomerInfo.Size = new System.Drawing.Size(63, 13);
            this.labelCustomerInfo.TabIndex = 195;
            this.labelCustomerInfo.Text = "labelControl4";
            // 
            // mTotalDue_TE
            // 
            this.mTotalDue_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDue_TE.EditValue = "123456.99";
            this.mTotalDue_TE.Location = new System.Drawing.Point(673, 432);
            this.mTotalDue_TE.Name = "mTotalDue_TE";
            this.mTotalDue_TE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTotalDue_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDue_TE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mTotalDue_TE.Properties.Appearance.Options.UseBackColor = true;
            this.mTotalDue_TE.Properties.Appearance.Options.UseFont = true;
            this.mTotalDue_TE.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalDue_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalDue_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalDue_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalDue_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalDue_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalDue_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalDue_TE.Properties.ReadOnly = true;
            this.mTotalDue_TE.Size = new System.Drawing.Size(99, 26);
            this.mTotalDue_TE.TabIndex = 193;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(676, 414);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 16);
            this.labelControl3.TabIndex = 192;
            this.labelControl3.Text = "Total Due:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(57, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 191;
            this.labelControl2.Text = "Associate";
            // 
            // mEmployeeUsername_TE
            // 
            this.mEmployeeUsername_TE.Location = new System.Drawing.Point(109, 99);
            this.mEmployeeUsername_TE.Name = "mEmployeeUsername_TE";
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEmployeeUsername_TE.Size = new System.Drawing.Size(150, 20);
            this.mEmployeeUsername_TE.TabIndex = 190;
            // 
            // mShipToAddress_LUE
            // 
            this.mShipToAddress_LUE.Location = new System.Drawing.Point(263, 99);
            this.mShipToAddress_LUE.Name = "mShipToAddress_LUE";
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mShipToAddress_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mShipToAddress_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nickname", "Nickname", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayLabel", "Display Label", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address1", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address2", "Address2", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("City", "City", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("State", "State", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Zip", "Zip", 24, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.mShipToAddress_LUE.Properties.DataSource = this.mCustAddressBS;
            this.mShipToAddress_LUE.Properties.DisplayMember = "DisplayLabel";
            this.mShipToAddress_LUE.Properties.NullText = "[No Address]";
            this.mShipToAddress_LUE.Properties.PopupFormMinSize = new System.Drawing.Size(500, 100);
            this.mShipToAddress_LUE.Properties.ValueMember = "AddressId";
            this.mShipToAddress_LUE.Size = new System.Drawing.Size(220, 20);
            this.mShipToAddress_LUE.TabIndex = 189;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(266, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 188;
            this.labelControl1.Text = "Ship To";
            // 
            // mShipToCustomer_CE
            // 
            this.mShipToCustomer_CE.Location = new System.Drawing.Point(651, 110);
            this.mShipToCustomer_CE.Name = "mShipToCustomer_CE";
            this.mShipToCustomer_CE.Properties.Caption = "Ship To Customer";
            this.mShipToCustomer_CE.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mShipToCustomer_CE.Size = new System.Drawing.Size(112, 19);
            this.mShipToCustomer_CE.TabIndex = 187;
            // 
            // mCustomerName_TE
            // 
            this.mCustomerName_TE.Enabled = false;
            this.mCustomerName_TE.Location = new System.Drawing.Point(109, 75);
            this.mCustomerName_TE.Name = "mCustomerName_TE";
            this.mCustomerName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCustomerName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCustomerName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCustomerName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCustomerName_TE.Size = new System.Drawing.Size(150, 20);
            this.mCustomerName_TE.TabIndex = 186;
            // 
            // mTotalTextEdit
            // 
            this.mTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalTextEdit.EditValue = "123456.99";
            this.mTotalTextEdit.Location = new System.Drawing.Point(614, 464);
            this.mTotalTextEdit.Name = "mTotalTextEdit";
            this.mTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.mTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTotalTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalTextEdit.Size = new System.Drawing.Size(158, 40);
            this.mTotalTextEdit.TabIndex = 184;
            // 
            // mTotalLabelControl
            // 
            this.mTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTotalLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mTotalLabelControl.Appearance.Options.UseFont = true;
            this.mTotalLabelControl.Appearance.Options.UseForeColor = true;
            this.mTotalLabelControl.Location = new System.Drawing.Point(556, 477);
            this.mTotalLabelControl.Name = "mTotalLabelControl";
            this.mTotalLabelControl.Size = new System.Drawing.Size(56, 23);
            this.mTotalLabelControl.TabIndex = 183;
            this.mTotalLabelControl.Text = "Total:";
            // 
            // mTaxTextEdit
            // 
            this.mTaxTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxTextEdit.EditValue = "123456.99";
            this.mTaxTextEdit.Location = new System.Drawing.Point(388, 464);
            this.mTaxTextEdit.Name = "mTaxTextEdit";
            this.mTaxTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTaxTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTaxTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.mTaxTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.mTaxTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTaxTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mTaxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mTaxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTaxTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTaxTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTaxTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTaxTextEdit.Size = new System.Drawing.Size(158, 40);
            this.mTaxTextEdit.TabIndex = 182;
            // 
            // mTaxLabelControl
            // 
            this.mTaxLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTaxLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mTaxLabelControl.Appearance.Options.UseFont = true;
            this.mTaxLabelControl.Appearance.Options.UseForeColor = true;
            this.mTaxLabelControl.Appearance.Options.UseTextOptions = true;
            this.mTaxLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTaxLabelControl.Location = new System.Drawing.Point(345, 476);
            this.mTaxLabelControl.Name = "mTaxLabelControl";
            this.mTaxLabelControl.Size = new System.Drawing.Size(41, 23);
            this.mTaxLabelControl.TabIndex = 181;
            this.mTaxLabelControl.Text = "Tax:";
            // 
            // mSubTotalTextEdit
            // 
            this.mSubTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubTotalTextEdit.EditValue = "123456.99";
            this.mSubTotalTextEdit.Location = new System.Drawing.Point(177, 464);
            this.mSubTotalTextEdit.Name = "mSubTotalTextEdit";
            this.mSubTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSubTotalTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.mSubTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mSubTotalTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSubTotalTextEdit.Size = new System.Drawing.Size(158, 40);
            this.mSubTotalTextEdit.TabIndex = 180;
            // 
            // mSubTotalLabelControl
            // 
            this.mSubTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mSubTotalLabelControl.Appearance.Options.UseFont = true;
            this.mSubTotalLabelControl.Appearance.Options.UseForeColor = true;
            this.mSubTotalLabelControl.Appearance.Options.UseTextOptions = true;
            this.mSubTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSubTotalLabelControl.Location = new System.Drawing.Point(77, 476);
            this.mSubTotalLabelControl.Name = "mSubTotalLabelControl";
            this.mSubTotalLabelControl.Size = new System.Drawing.Size(98, 23);
            this.mSubTotalLabelControl.TabIndex = 179;
            this.mSubTotalLabelControl.Text = "Sub Total:";
            // 
            // mTotalDepositsTextEdit
            // 
            this.mTotalDepositsTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDepositsTextEdit.EditValue = "123456.99";
            this.mTotalDepositsTextEdit.Location = new System.Drawing.Point(546, 432);
            this.mTotalDepositsTextEdit.Name = "mTotalDepositsTextEdit";
            this.mTotalDepositsTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTotalDepositsTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDepositsTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.mTotalDepositsTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.mTotalDepositsTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTotalDepositsTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalDepositsTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalDepositsTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalDepositsTextEdit.Properties.ReadOnly = true;
            this.mTotalDepositsTextEdit.Size = new System.Drawing.Size(121, 26);
            this.mTotalDepositsTextEdit.TabIndex = 176;
            // 
            // mTotalDepositsLabelControl
            // 
            this.mTotalDepositsLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDepositsLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDepositsLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mTotalDepositsLabelControl.Appearance.Options.UseFont = true;
            this.mTotalDepositsLabelControl.Appearance.Options.UseForeColor = true;
            this.mTotalDepositsLabelControl.Appearance.Options.UseTextOptions = true;
            this.mTotalDepositsLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTotalDepositsLabelControl.Location = new System.Drawing.Point(549, 414);
            this.mTotalDepositsLabelControl.Name = "mTotalDepositsLabelControl";
            this.mTotalDepositsLabelControl.Size = new System.Drawing.Size(61, 16);
            this.mTotalDepositsLabelControl.TabIndex = 175;
            this.mTotalDepositsLabelControl.Text = "Deposits:";
            // 
            // mSODetailGC
            // 
            this.mSODetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSODetailGC.DataMember = null;
            this.mSODetailGC.DataSource = this.mSODetailBS;
            this.mSODetailGC.Location = new System.Drawing.Point(3, 173);
            this.mSODetailGC.MainView = this.mSODetailGV;
            this.mSODetailGC.Name = "mSODetailGC";
            this.mSODetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryNotesME});
            this.mSODetailGC.Size = new System.Drawing.Size(769, 237);
            this.mSODetailGC.TabIndex = 172;
            this.mSODetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSODetailGV});
            this.mSODetailGC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mSODetailGC_KeyDown);
            // 
            // mSODetailBS
            // 
            this.mSODetailBS.DataSource = typeof(Model.SODetail);
            // 
            // mSODetailGV
            // 
            this.mSODetailGV.ColumnPanelRowHeight = 30;
            this.mSODetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colNotes,
            this.colDesc2,
            this.colDiscAmt});
            this.mSODetailGV.GridControl = this.mSODetailGC;
            this.mSODetailGV.GroupRowHeight = 30;
            this.mSODetailGV.Name = "mSODetailGV";
            this.mSODetailGV.OptionsView.ShowDetailButtons = false;
            this.mSODetailGV.OptionsView.ShowGroupPanel = false;
            this.mSODetailGV.RowHeight = 30;
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "ItemNumber";
            this.colItemNumber.FieldName = "FlashItemNum";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            this.colItemNumber.Width = 165;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 307;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.DisplayFormat.FormatString = "f";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 118;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 118;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "ExtPrice";
            this.colExtPrice.DisplayFormat.FormatString = "f";
            this.colExtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            this.colExtPrice.Width = 113;
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repositoryNotesME;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 5;
            this.colNotes.Width = 52;
            // 
            // repositoryNotesME
            // 
            this.repositoryNotesME.AutoHeight = false;
            this.repositoryNotesME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryNotesME.Name = "repositoryNotesME";
            // 
            // colDesc2
            // 
            this.colDesc2.Caption = "Description 2";
            this.colDesc2.FieldName = "Inventory.Description2";
            this.colDesc2.Name = "colDesc2";
            this.colDesc2.Visible = true;
            this.colDesc2.VisibleIndex = 6;
            // 
            // colDiscAmt
            // 
            this.colDiscAmt.FieldName = "DiscAmt";
            this.colDiscAmt.Name = "colDiscAmt";
            // 
            // mWorkstationLabelControl
            // 
            this.mWorkstationLabelControl.Appearance.Options.UseTextOptions = true;
            this.mWorkstationLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mWorkstationLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mWorkstationLabelControl.Location = new System.Drawing.Point(3, 27);
            this.mWorkstationLabelControl.Name = "mWorkstationLabelControl";
            this.mWorkstationLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mWorkstationLabelControl.TabIndex = 170;
            this.mWorkstationLabelControl.Text = "Workstation";
            // 
            // mInvGroupNameLabelControl
            // 
            this.mInvGroupNameLabelControl.Appearance.Options.UseTextOptions = true;
            this.mInvGroupNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mInvGroupNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInvGroupNameLabelControl.Location = new System.Drawing.Point(3, 51);
            this.mInvGroupNameLabelControl.Name = "mInvGroupNameLabelControl";
            this.mInvGroupNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInvGroupNameLabelControl.TabIndex = 169;
            this.mInvGroupNameLabelControl.Text = "Inv Group Name";
            // 
            // mOrderDueDateLabelControl
            // 
            this.mOrderDueDateLabelControl.Appearance.Options.UseTextOptions = true;
            this.mOrderDueDateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOrderDueDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDueDateLabelControl.Location = new System.Drawing.Point(3, 147);
            this.mOrderDueDateLabelControl.Name = "mOrderDueDateLabelControl";
            this.mOrderDueDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDueDateLabelControl.TabIndex = 168;
            this.mOrderDueDateLabelControl.Text = "Order Due Date";
            // 
            // mOrderDateLabelControl
            // 
            this.mOrderDateLabelControl.Appearance.Options.UseTextOptions = true;
            this.mOrderDateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOrderDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDateLabelControl.Location = new System.Drawing.Point(3, 123);
            this.mOrderDateLabelControl.Name = "mOrderDateLabelControl";
            this.mOrderDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDateLabelControl.TabIndex = 167;
            this.mOrderDateLabelControl.Text = "Order Date";
            // 
            // mCustomerLabelControl
            // 
            this.mCustomerLabelControl.Appearance.Options.UseTextOptions = true;
            this.mCustomerLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCustomerLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCustomerLabelControl.Location = new System.Drawing.Point(3, 75);
            this.mCustomerLabelControl.Name = "mCustomerLabelControl";
            this.mCustomerLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCustomerLabelControl.TabIndex = 166;
            this.mCustomerLabelControl.Text = "Customer";
            // 
            // mSONumLabelControl
            // 
            this.mSONumLabelControl.Appearance.Options.UseTextOptions = true;
            this.mSONumLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSONumLabelControl.Location = new System.Drawing.Point(3, 3);
            this.mSONumLabelControl.Name = "mSONumLabelControl";
            this.mSONumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSONumLabelControl.TabIndex = 165;
            this.mSONumLabelControl.Text = "SONum";
            // 
            // mSONumTextEdit
            // 
            this.mSONumTextEdit.Location = new System.Drawing.Point(109, 3);
            this.mSONumTextEdit.Name = "mSONumTextEdit";
            this.mSONumTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSONumTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSONumTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSONumTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSONumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mSONumTextEdit.TabIndex = 159;
            // 
            // mOrderDateDateEdit
            // 
            this.mOrderDateDateEdit.EditValue = null;
            this.mOrderDateDateEdit.Location = new System.Drawing.Point(109, 123);
            this.mOrderDateDateEdit.Name = "mOrderDateDateEdit";
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOrderDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mOrderDateDateEdit.TabIndex = 160;
            // 
            // mOrderDueDateDateEdit
            // 
            this.mOrderDueDateDateEdit.EditValue = null;
            this.mOrderDueDateDateEdit.Location = new System.Drawing.Point(109, 147);
            this.mOrderDueDateDateEdit.Name = "mOrderDueDateDateEdit";
            this.mOrderDueDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDueDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mOrderDueDateDateEdit.TabIndex = 161;
            // 
            // mInvGroupNameTextEdit
            // 
            this.mInvGroupNameTextEdit.Location = new System.Drawing.Point(109, 51);
            this.mInvGroupNameTextEdit.Name = "mInvGroupNameTextEdit";
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mInvGroupNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInvGroupNameTextEdit.TabIndex = 162;
            // 
            // mWorkstationTextEdit
            // 
            this.mWorkstationTextEdit.Location = new System.Drawing.Point(109, 27);
            this.mWorkstationTextEdit.Name = "mWorkstationTextEdit";
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mWorkstationTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mWorkstationTextEdit.TabIndex = 163;
            // 
            // mRequestFillCheckEdit
            // 
            this.mRequestFillCheckEdit.EditValue = null;
            this.mRequestFillCheckEdit.Location = new System.Drawing.Point(651, 93);
            this.mRequestFillCheckEdit.Name = "mRequestFillCheckEdit";
            this.mRequestFillCheckEdit.Properties.Caption = "Request Fill";
            this.mRequestFillCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mRequestFillCheckEdit.Size = new System.Drawing.Size(112, 19);
            this.mRequestFillCheckEdit.TabIndex = 164;
            this.mRequestFillCheckEdit.Visible = false;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 517);
            // 
            // tileBar1
            // 
            this.tileBar1.AllowDrag = false;
            this.tileBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tileBar1.AppearanceItem.Hovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tileBar1.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBar1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileBar1.AppearanceItem.Normal.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileBar1.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileBar1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBar1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileBar1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup2);
            this.tileBar1.IndentBetweenItems = 5;
            this.tileBar1.ItemSize = 40;
            this.tileBar1.Location = new System.Drawing.Point(778, 3);
            this.tileBar1.MaxId = 11;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileBar1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 7);
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.Size = new System.Drawing.Size(128, 592);
            this.tileBar1.TabIndex = 214;
            this.tileBar1.Text = "tileBar1";
            this.tileBar1.WideTileWidth = 99;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileAddViewDeposits);
            this.tileBarGroup2.Items.Add(this.tilePrintSO);
            this.tileBarGroup2.Items.Add(this.tileAddCustomer);
            this.tileBarGroup2.Items.Add(this.tileNotes);
            this.tileBarGroup2.Items.Add(this.tileSave);
            this.tileBarGroup2.Items.Add(this.tileSaveComplete);
            this.tileBarGroup2.Items.Add(this.tileCancelChanges);
            this.tileBarGroup2.Items.Add(this.tileCancelSO);
            this.tileBarGroup2.Items.Add(this.tileComments);
            this.tileBarGroup2.Items.Add(this.tileRemoveItem);
            this.tileBarGroup2.Items.Add(this.tileAddItem);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileAddViewDeposits
            // 
            this.tileAddViewDeposits.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "Add/View Deposits";
            this.tileAddViewDeposits.Elements.Add(tileItemElement1);
            this.tileAddViewDeposits.Id = 0;
            this.tileAddViewDeposits.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileAddViewDeposits.Name = "tileAddViewDeposits";
            this.tileAddViewDeposits.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAddViewDeposits_ItemClick);
            // 
            // tilePrintSO
            // 
            this.tilePrintSO.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Print SO";
            this.tilePrintSO.Elements.Add(tileItemElement2);
            this.tilePrintSO.Id = 1;
            this.tilePrintSO.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tilePrintSO.Name = "tilePrintSO";
            this.tilePrintSO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.printSO_ItemClick);
            // 
            // tileAddCustomer
            // 
            this.tileAddCustomer.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "Add Customer";
            this.tileAddCustomer.Elements.Add(tileItemElement3);
            this.tileAddCustomer.Id = 10;
            this.tileAddCustomer.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileAddCustomer.Name = "tileAddCustomer";
            this.tileAddCustomer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAddCustomer_ItemClick);
            // 
            // tileNotes
            // 
            this.tileNotes.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "Notes";
            this.tileNotes.Elements.Add(tileItemElement4);
            this.tileNotes.Id = 2;
            this.tileNotes.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNotes.Name = "tileNotes";
            this.tileNotes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNotes_ItemClick);
            // 
            // tileSave
            // 
            this.tileSave.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "Save";
            this.tileSave.Elements.Add(tileItemElement5);
            this.tileSave.Id = 3;
            this.tileSave.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileSave.Name = "tileSave";
            this.tileSave.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSave_ItemClick);
            // 
            // tileSaveComplete
            // 
            this.tileSaveComplete.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "Save & Complete";
            this.tileSaveComplete.Elements.Add(tileItemElement6);
            this.tileSaveComplete.Id = 4;
            this.tileSaveComplete.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileSaveComplete.Name = "tileSaveComplete";
            this.tileSaveComplete.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSaveAndComplete_ItemClick);
            // 
            // tileCancelChanges
            // 
            this.tileCancelChanges.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "Cancel Changes";
            this.tileCancelChanges.Elements.Add(tileItemElement7);
            this.tileCancelChanges.Id = 5;
            this.tileCancelChanges.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileCancelChanges.Name = "tileCancelChanges";
            this.tileCancelChanges.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCancelChanges_ItemClick);
            // 
            // tileCancelSO
            // 
            this.tileCancelSO.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "Cancel SO";
            this.tileCancelSO.Elements.Add(tileItemElement9);
            this.tileCancelSO.Id = 6;
            this.tileCancelSO.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileCancelSO.Name = "tileCancelSO";
            this.tileCancelSO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCancelSO_ItemClick);
            // 
            // tileComments
            // 
            this.tileComments.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "View Comments";
            this.tileComments.Elements.Add(tileItemElement10);
            this.tileComments.Id = 7;
            this.tileComments.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileComments.Name = "tileComments";
            this.tileComments.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileComments_ItemClick);
            // 
            // tileRemoveItem
            // 
            this.tileRemoveItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "Remove Item";
            this.tileRemoveItem.Elements.Add(tileItemElement11);
            this.tileRemoveItem.Id = 8;
            this.tileRemoveItem.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileRemoveItem.Name = "tileRemoveItem";
            this.tileRemoveItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRemoveItem_ItemClick);
            // 
            // tileAddItem
            // 
            this.tileAddItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement13.Text = "Add Item";
            this.tileAddItem.Elements.Add(tileItemElement13);
            this.tileAddItem.Id = 9;
            this.tileAddItem.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileAddItem.Name = "tileAddItem";
            this.tileAddItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAddItem_ItemClick);
            // 
            // mSOHeaderBS
            // 
            this.mSOHeaderBS.DataSource = typeof(Model.SOHeader);
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // mInvQtyBS
            // 
            this.mInvQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.scAddDeposit,
            this.scViewDeposit,
            this.scPrintStatement,
            this.scSalesOrderNotes,
            this.scSaveComplete,
            this.scSaveSalesOrder,
            this.scCancelChanges,
            this.scCancelSalesOrder,
            this.scTechnician});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(909, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 517);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(909, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(0, 517);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(909, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 517);
            // 
            // scAddDeposit
            // 
            this.scAddDeposit.Caption = "scAddDeposit";
            this.scAddDeposit.Id = 0;
            this.scAddDeposit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2));
            this.scAddDeposit.Name = "scAddDeposit";
            // 
            // scViewDeposit
            // 
            this.scViewDeposit.Caption = "scViewDeposit";
            this.scViewDeposit.Id = 1;
            this.scViewDeposit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3));
            this.scViewDeposit.Name = "scViewDeposit";
            // 
            // scPrintStatement
            // 
            this.scPrintStatement.Caption = "scPrintStatement";
            this.scPrintStatement.Id = 2;
            this.scPrintStatement.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F6));
            this.scPrintStatement.Name = "scPrintStatement";
            // 
            // scSalesOrderNotes
            // 
            this.scSalesOrderNotes.Caption = "scSalesOrderNotes";
            this.scSalesOrderNotes.Id = 3;
            this.scSalesOrderNotes.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4));
            this.scSalesOrderNotes.Name = "scSalesOrderNotes";
            // 
            // scSaveComplete
            // 
            this.scSaveComplete.Caption = "scSaveComplete";
            this.scSaveComplete.Id = 4;
            this.scSaveComplete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F8));
            this.scSaveComplete.Name = "scSaveComplete";
            // 
            // scSaveSalesOrder
            // 
            this.scSaveSalesOrder.Caption = "scSaveSalesOrder";
            this.scSaveSalesOrder.Id = 5;
            this.scSaveSalesOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F7));
            this.scSaveSalesOrder.Name = "scSaveSalesOrder";
            // 
            // scCancelChanges
            // 
            this.scCancelChanges.Caption = "scCancelChanges";
            this.scCancelChanges.Id = 6;
            this.scCancelChanges.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F1));
            this.scCancelChanges.Name = "scCancelChanges";
            // 
            // scCancelSalesOrder
            // 
            this.scCancelSalesOrder.Caption = "scCancelSalesOrder";
            this.scCancelSalesOrder.Id = 7;
            this.scCancelSalesOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F5));
            this.scCancelSalesOrder.Name = "scCancelSalesOrder";
            // 
            // scTechnician
            // 
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.Id = 0;
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.scTechnician.Name = "scTechnician";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conRemoveItem,
            this.techAddItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(184, 48);
            // 
            // conRemoveItem
            // 
            this.conRemoveItem.Name = "conRemoveItem";
            this.conRemoveItem.Size = new System.Drawing.Size(183, 22);
            this.conRemoveItem.Text = "Remove Line Item";
            // 
            // techAddItem
            // 
            this.techAddItem.Name = "techAddItem";
            this.techAddItem.Size = new System.Drawing.Size(183, 22);
            this.techAddItem.Text = "Technician Add Item";
            // 
            // ucSalesOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileBar1);
            this.Controls.Add(this.mDiscounts_TE);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textTotalQty);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinGlobalDisc);
            this.Controls.Add(this.labelGlobalDisc);
            this.Controls.Add(this.textCustTerms);
            this.Controls.Add(this.textCustNotes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelBillTo);
            this.Controls.Add(this.lookupBillTo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelCustomerInfo);
            this.Controls.Add(this.mTotalDue_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mEmployeeUsername_TE);
            this.Controls.Add(this.mShipToAddress_LUE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mShipToCustomer_CE);
            this.Controls.Add(this.mCustomerName_TE);
            this.Controls.Add(this.mTotalTextEdit);
            this.Controls.Add(this.mTotalLabelControl);
            this.Controls.Add(this.mTaxTextEdit);
            this.Controls.Add(this.mTaxLabelControl);
            this.Controls.Add(this.mSubTotalTextEdit);
            this.Controls.Add(this.mSubTotalLabelControl);
            this.Controls.Add(this.mTotalDepositsTextEdit);
            this.Controls.Add(this.mTotalDepositsLabelControl);
            this.Controls.Add(this.mSODetailGC);
            this.Controls.Add(this.mWorkstationLabelControl);
            this.Controls.Add(this.mInvGroupNameLabelControl);
            this.Controls.Add(this.mOrderDueDateLabelControl);
            this.Controls.Add(this.mOrderDateLabelControl);
            this.Controls.Add(this.mCustomerLabelControl);
            this.Controls.Add(this.mSONumLabelControl);
            this.Controls.Add(this.mSONumTextEdit);
            this.Controls.Add(this.mOrderDateDateEdit);
            this.Controls.Add(this.mOrderDueDateDateEdit);
            this.Controls.Add(this.mInvGroupNameTextEdit);
            this.Controls.Add(this.mWorkstationTextEdit);
            this.Controls.Add(this.mRequestFillCheckEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucSalesOrder";
            this.Size = new System.Drawing.Size(909, 517);
            this.Load += new System.EventHandler(this.ucSalesOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDiscounts_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDue_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeUsername_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToAddress_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToCustomer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDepositsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSONumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkstationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestFillCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
