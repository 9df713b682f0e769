namespace FrontEndV1_4.InvForms.Transfer
{
    partial class xTransferEdit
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textTransferNum = new DevExpress.XtraEditors.TextEdit();
            this.mLocDestBS = new System.Windows.Forms.BindingSource(this.components);
            this.mLocSourceBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupDestLE = new DevExpress.XtraEditors.LookUpEdit();
            this.mInvGroupSrcLE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mDetailListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDetailListGC = new DevExpress.XtraGrid.GridControl();
            this.mDetailListGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPrintLabel = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonItemList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonRemoveItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.textQuantity = new DevExpress.XtraEditors.TextEdit();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.buttonSaveChanges = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShipReceive = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.textStatus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupPrintLabel = new DevExpress.XtraEditors.GroupControl();
            this.buttonPrintLabelNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintLabelAll = new DevExpress.XtraEditors.SimpleButton();
            this.checkPrintLabel = new DevExpress.XtraEditors.CheckEdit();
            this.buttonSendToShipment = new DevExpress.XtraEditors.SimpleButton();
            this.groupComment = new DevExpress.XtraEditors.GroupControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textTransferNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocDestBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocSourceBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDestLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupSrcLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPrintLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintLabel)).BeginInit();
            this.groupPrintLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComment)).BeginInit();
            this.groupComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Transfer Num";
            // 
            // textTransferNum
            // 
            this.textTransferNum.Enabled = false;
            this.textTransferNum.Location = new System.Drawing.Point(101, 12);
            this.textTransferNum.Name = "textTransferNum";
            this.textTransferNum.Size = new System.Drawing.Size(150, 20);
            this.textTransferNum.TabIndex = 1;
            // 
            // mInvGroupDestLE
            // 
            this.mInvGroupDestLE.Location = new System.Drawing.Point(101, 62);
            this.mInvGroupDestLE.Name = "mInvGroupDestLE";
            this.mInvGroupDestLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroupDestLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store Name", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.mInvGroupDestLE.Properties.DataSource = this.mLocDestBS;
            this.mInvGroupDestLE.Properties.DisplayMember = "DisplayName";
            this.mInvGroupDestLE.Properties.ValueMember = "InvGroupId";
            this.mInvGroupDestLE.Size = new System.Drawing.Size(150, 20);
            this.mInvGroupDestLE.TabIndex = 13;
            this.mInvGroupDestLE.EditValueChanged += new System.EventHandler(this.mInvGroupDestLE_EditValueChanged);
            // 
            // mInvGroupSrcLE
            // 
            this.mInvGroupSrcLE.Location = new System.Drawing.Point(101, 38);
            this.mInvGroupSrcLE.Name = "mInvGroupSrcLE";
            this.mInvGroupSrcLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroupSrcLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store Name", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.mInvGroupSrcLE.Properties.DataSource = this.mLocSourceBS;
            this.mInvGroupSrcLE.Properties.DisplayMember = "DisplayName";
            this.mInvGroupSrcLE.Properties.ValueMember = "InvGroupId";
            this.mInvGroupSrcLE.Size = new System.Drawing.Size(150, 20);
            this.mInvGroupSrcLE.TabIndex = 12;
            this.mInvGroupSrcLE.EditValueChanged += new System.EventHandler(this.mInvGroupSrcLE_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Source Store";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(83, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Destination Store";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Appearance.Options.UseTextOptions = true;
            this.buttonClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonClose.Location = new System.Drawing.Point(676, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 38);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mDetailListGC
            // 
            this.mDetailListGC.DataSource = this.mDetailListBS;
            this.mDetailListGC.Location = new System.Drawing.Point(12, 150);
            this.mDetailListGC.MainView = this.mDetailListGV;
            this.mDetailListGC.Name = "mDetailListGC";
            this.mDetailListGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoPrintLabel});
            this.mDetailListGC.ShowOnlyPredefinedDetails = true;
            this.mDetailListGC.Size = new System.Drawing.Size(658, 368);
            this.mDetailListGC.TabIndex = 17;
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
            this.colPrintLabel});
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
            // colPrintLabel
            // 
            this.colPrintLabel.Caption = "Print Label";
            this.colPrintLabel.ColumnEdit = this.repoPrintLabel;
            this.colPrintLabel.FieldName = "printLabel";
            this.colPrintLabel.Name = "colPrintLabel";
            // 
            // repoPrintLabel
            // 
            this.repoPrintLabel.AutoHeight = false;
            this.repoPrintLabel.Name = "repoPrintLabel";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonItemList);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.buttonRemoveItem);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.buttonAddItem);
            this.panelControl1.Controls.Add(this.textQuantity);
            this.panelControl1.Controls.Add(this.textBarcode);
            this.panelControl1.Location = new System.Drawing.Point(12, 88);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(275, 56);
            this.panelControl1.TabIndex = 73;   
            // 
            // buttonItemList
            // 
            this.buttonItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonItemList.Location = new System.Drawing.Point(195, 29);
            this.buttonItemList.Name = "buttonItemList";
            this.buttonItemList.Size = new System.Drawing.Size(75, 25);
            this.buttonItemList.TabIndex = 75;
            this.buttonItemList.Text = "Item List";
            this.buttonItemList.Click += new System.EventHandler(this.buttonItemList_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Quantity";
            // 
            // buttonRemoveItem
            // 
            this.buttonRemoveItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveItem.Location = new System.Drawing.Point(195, 3);
            this.buttonRemoveItem.Name = "buttonRemoveItem";
            this.buttonRemoveItem.Size = new System.Drawing.Size(75, 25);
            this.buttonRemoveItem.TabIndex = 74;
            this.buttonRemoveItem.Text = "Remove Item";
            this.buttonRemoveItem.Click += new System.EventHandler(this.buttonRemoveItem_Click);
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
            this.buttonAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddItem.Location = new System.Drawing.Point(119, 29);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(75, 25);
            this.buttonAddItem.TabIndex = 13;
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem2_Click);
            // 
            // textQuantity
            // 
            this.textQuantity.Location = new System.Drawing.Point(55, 31);
            this.textQuantity.Name = "textQuantity";
            this.textQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textQuantity.Properties.Appearance.Options.UseFont = true;
            this.textQuantity.Size = new System.Drawing.Size(61, 20);
            this.textQuantity.TabIndex = 12;
            this.textQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textQuantity_KeyPress);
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
            // buttonSaveChanges
            // 
            this.buttonSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveChanges.Appearance.Options.UseTextOptions = true;
            this.buttonSaveChanges.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSaveChanges.Location = new System.Drawing.Point(676, 56);
            this.buttonSaveChanges.Name = "buttonSaveChanges";
            this.buttonSaveChanges.Size = new System.Drawing.Size(75, 38);
            this.buttonSaveChanges.TabIndex = 74;
            this.buttonSaveChanges.Text = "Save Changes";
            this.buttonSaveChanges.Click += new System.EventHandler(this.buttonSaveChanges_Click);
            // 
            // buttonShipReceive
            // 
            this.buttonShipReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShipReceive.Appearance.Options.UseTextOptions = true;
            this.buttonShipReceive.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShipReceive.Location = new System.Drawing.Point(676, 100);
            this.buttonShipReceive.Name = "buttonShipReceive";
            this.buttonShipReceive.Size = new System.Drawing.Size(75, 38);
            this.buttonShipReceive.TabIndex = 75;
            this.buttonShipReceive.Text = "Ship Receive Transfer";
            this.buttonShipReceive.Click += new System.EventHandler(this.buttonShipReceive_Click);
            // 
            // buttonCancelTransfer
            // 
            this.buttonCancelTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelTransfer.Appearance.Options.UseTextOptions = true;
            this.buttonCancelTransfer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCancelTransfer.Location = new System.Drawing.Point(676, 144);
            this.buttonCancelTransfer.Name = "buttonCancelTransfer";
            this.buttonCancelTransfer.Size = new System.Drawing.Size(75, 38);
            this.buttonCancelTransfer.TabIndex = 76;
            this.buttonCancelTransfer.Text = "Cancel Transfer";
            this.buttonCancelTransfer.Click += new System.EventHandler(this.buttonCancelTransfer_Click);
            // 
            // textStatus
            // 
            this.textStatus.Enabled = false;
            this.textStatus.Location = new System.Drawing.Point(314, 12);
            this.textStatus.Name = "textStatus";
            this.textStatus.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStatus.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStatus.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStatus.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStatus.Size = new System.Drawing.Size(100, 20);
            this.textStatus.TabIndex = 77;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(277, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 13);
            this.labelControl6.TabIndex = 78;
            this.labelControl6.Text = "Status";
            // 
            // groupPrintLabel
            // 
            this.groupPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPrintLabel.Controls.Add(this.buttonPrintLabelNone);
            this.groupPrintLabel.Controls.Add(this.buttonPrintLabelAll);
            this.groupPrintLabel.Controls.Add(this.checkPrintLabel);
            this.groupPrintLabel.Location = new System.Drawing.Point(583, 12);
            this.groupPrintLabel.Name = "groupPrintLabel";
            this.groupPrintLabel.Size = new System.Drawing.Size(87, 71);
            this.groupPrintLabel.TabIndex = 106;
            this.groupPrintLabel.Text = "Labels";
            this.groupPrintLabel.Visible = false;
            // 
            // buttonPrintLabelNone
            // 
            this.buttonPrintLabelNone.Location = new System.Drawing.Point(46, 43);
            this.buttonPrintLabelNone.Name = "buttonPrintLabelNone";
            this.buttonPrintLabelNone.Size = new System.Drawing.Size(35, 23);
            this.buttonPrintLabelNone.TabIndex = 24;
            this.buttonPrintLabelNone.Text = "None";
            this.buttonPrintLabelNone.Click += new System.EventHandler(this.buttonPrintLabelNone_Click);
            // 
            // buttonPrintLabelAll
            // 
            this.buttonPrintLabelAll.Location = new System.Drawing.Point(5, 43);
            this.buttonPrintLabelAll.Name = "buttonPrintLabelAll";
            this.buttonPrintLabelAll.Size = new System.Drawing.Size(35, 23);
            this.buttonPrintLabelAll.TabIndex = 23;
            this.buttonPrintLabelAll.Text = "All";
            this.buttonPrintLabelAll.Click += new System.EventHandler(this.buttonPrintLabelAll_Click);
            // 
            // checkPrintLabel
            // 
            this.checkPrintLabel.Location = new System.Drawing.Point(5, 23);
            this.checkPrintLabel.Name = "checkPrintLabel";
            this.checkPrintLabel.Properties.Caption = "Print";
            this.checkPrintLabel.Size = new System.Drawing.Size(76, 19);
            this.checkPrintLabel.TabIndex = 22;
            this.checkPrintLabel.CheckedChanged += new System.EventHandler(this.checkPrintLabel_CheckedChanged);
            // 
            // buttonSendToShipment
            // 
            this.buttonSendToShipment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSendToShipment.Appearance.Options.UseTextOptions = true;
            this.buttonSendToShipment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSendToShipment.Location = new System.Drawing.Point(595, 101);
            this.buttonSendToShipment.Name = "buttonSendToShipment";
            this.buttonSendToShipment.Size = new System.Drawing.Size(75, 38);
            this.buttonSendToShipment.TabIndex = 75;
            this.buttonSendToShipment.Text = "Send to Shipment";
            this.buttonSendToShipment.Click += new System.EventHandler(this.buttonSendToShipment_Click);
            // 
            // groupComment
            // 
            this.groupComment.Controls.Add(this.memoComment);
            this.groupComment.Location = new System.Drawing.Point(293, 34);
            this.groupComment.Name = "groupComment";
            this.groupComment.Size = new System.Drawing.Size(289, 110);
            this.groupComment.TabIndex = 107;
            this.groupComment.Text = "Comment";
            // 
            // memoComment
            // 
            this.memoComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoComment.Location = new System.Drawing.Point(2, 20);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(285, 88);
            this.memoComment.TabIndex = 0;
            this.memoComment.EditValueChanged += new System.EventHandler(this.memoComment_EditValueChanged);
            //
            // xTransferEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 530);
            this.Controls.Add(this.groupComment);
            this.Controls.Add(this.groupPrintLabel);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textStatus);
            this.Controls.Add(this.buttonCancelTransfer);
            this.Controls.Add(this.buttonSendToShipment);
            this.Controls.Add(this.buttonShipReceive);
            this.Controls.Add(this.buttonSaveChanges);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mDetailListGC);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mInvGroupDestLE);
            this.Controls.Add(this.mInvGroupSrcLE);
            this.Controls.Add(this.textTransferNum);
            this.Controls.Add(this.labelControl1);
            this.Name = "xTransferEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferEdit";
            this.Load += new System.EventHandler(this.xTransferEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textTransferNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocDestBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocSourceBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupDestLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupSrcLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailListGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPrintLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintLabel)).EndInit();
            this.groupPrintLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComment)).EndInit();
            this.groupComment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textTransferNum;
        private System.Windows.Forms.BindingSource mLocDestBS;
        private System.Windows.Forms.BindingSource mLocSourceBS;
        private DevExpress.XtraEditors.LookUpEdit mInvGroupDestLE;
        private DevExpress.XtraEditors.LookUpEdit mInvGroupSrcLE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mDetailListBS;
        private DevExpress.XtraGrid.GridControl mDetailListGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDetailListGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.TextEdit textQuantity;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveItem;
        private DevExpress.XtraEditors.SimpleButton buttonItemList;
        private DevExpress.XtraEditors.SimpleButton buttonSaveChanges;
        private DevExpress.XtraEditors.SimpleButton buttonShipReceive;
        private DevExpress.XtraEditors.SimpleButton buttonCancelTransfer;
        private DevExpress.XtraEditors.TextEdit textStatus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupPrintLabel;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelNone;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelAll;
        private DevExpress.XtraEditors.CheckEdit checkPrintLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoPrintLabel;
        private DevExpress.XtraEditors.SimpleButton buttonSendToShipment;
        private DevExpress.XtraEditors.GroupControl groupComment;
        private DevExpress.XtraEditors.MemoEdit memoComment;

    }
}
