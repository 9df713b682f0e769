namespace FrontEndV1_4.PurchasingForms
{
    partial class xReceiveEdit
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textWkstName = new DevExpress.XtraEditors.TextEdit();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.textPoNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textVendor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupShipAddress = new DevExpress.XtraEditors.GroupControl();
            this.textShipCityStateZip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textShipAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textShipAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupScanItems = new DevExpress.XtraEditors.GroupControl();
            this.labelInvalidScan = new DevExpress.XtraEditors.LabelControl();
            this.buttonScanItem = new DevExpress.XtraEditors.SimpleButton();
            this.textScanItem = new DevExpress.XtraEditors.TextEdit();
            this.mPoDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mPoDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprintLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprintPickTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textTotalPoCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiveCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiveCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinFreight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.buttonReceivePartial = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReceiveClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReceiveDue = new DevExpress.XtraEditors.SimpleButton();
            this.groupPrintLabel = new DevExpress.XtraEditors.GroupControl();
            this.buttonPrintLabelNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintLabelAll = new DevExpress.XtraEditors.SimpleButton();
            this.checkPrintLabel = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrintOnReceive = new DevExpress.XtraEditors.CheckEdit();
            this.groupPrintPickTicket = new DevExpress.XtraEditors.GroupControl();
            this.buttonPickTicketNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPickTicketAll = new DevExpress.XtraEditors.SimpleButton();
            this.checkPickTicket = new DevExpress.XtraEditors.CheckEdit();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPoNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShipAddress)).BeginInit();
            this.groupShipAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textShipCityStateZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textShipAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textShipAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScanItems)).BeginInit();
            this.groupScanItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textScanItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalPoCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintLabel)).BeginInit();
            this.groupPrintLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOnReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintPickTicket)).BeginInit();
            this.groupPrintPickTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Wkst Name";
            // 
            // textWkstName
            // 
            this.textWkstName.Enabled = false;
            this.textWkstName.Location = new System.Drawing.Point(73, 12);
            this.textWkstName.Name = "textWkstName";
            this.textWkstName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textWkstName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textWkstName.Size = new System.Drawing.Size(139, 20);
            this.textWkstName.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(745, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(98, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // textPoNum
            // 
            this.textPoNum.Enabled = false;
            this.textPoNum.Location = new System.Drawing.Point(73, 38);
            this.textPoNum.Name = "textPoNum";
            this.textPoNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textPoNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textPoNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textPoNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textPoNum.Size = new System.Drawing.Size(139, 20);
            this.textPoNum.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "PONum";
            // 
            // textVendor
            // 
            this.textVendor.Enabled = false;
            this.textVendor.Location = new System.Drawing.Point(73, 64);
            this.textVendor.Name = "textVendor";
            this.textVendor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textVendor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textVendor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textVendor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textVendor.Size = new System.Drawing.Size(139, 20);
            this.textVendor.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Vendor";
            // 
            // groupShipAddress
            // 
            this.groupShipAddress.Controls.Add(this.textShipCityStateZip);
            this.groupShipAddress.Controls.Add(this.labelControl4);
            this.groupShipAddress.Controls.Add(this.textShipAddress2);
            this.groupShipAddress.Controls.Add(this.labelControl5);
            this.groupShipAddress.Controls.Add(this.textShipAddress1);
            this.groupShipAddress.Controls.Add(this.labelControl6);
            this.groupShipAddress.Location = new System.Drawing.Point(12, 90);
            this.groupShipAddress.Name = "groupShipAddress";
            this.groupShipAddress.Size = new System.Drawing.Size(380, 102);
            this.groupShipAddress.TabIndex = 7;
            this.groupShipAddress.Text = "Ship Address";
            // 
            // textShipCityStateZip
            // 
            this.textShipCityStateZip.Enabled = false;
            this.textShipCityStateZip.Location = new System.Drawing.Point(78, 75);
            this.textShipCityStateZip.Name = "textShipCityStateZip";
            this.textShipCityStateZip.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textShipCityStateZip.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textShipCityStateZip.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textShipCityStateZip.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textShipCityStateZip.Size = new System.Drawing.Size(297, 20);
            this.textShipCityStateZip.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "City State Zip";
            // 
            // textShipAddress2
            // 
            this.textShipAddress2.Enabled = false;
            this.textShipAddress2.Location = new System.Drawing.Point(78, 49);
            this.textShipAddress2.Name = "textShipAddress2";
            this.textShipAddress2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textShipAddress2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textShipAddress2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textShipAddress2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textShipAddress2.Size = new System.Drawing.Size(297, 20);
            this.textShipAddress2.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Address 2";
            // 
            // textShipAddress1
            // 
            this.textShipAddress1.Enabled = false;
            this.textShipAddress1.Location = new System.Drawing.Point(78, 23);
            this.textShipAddress1.Name = "textShipAddress1";
            this.textShipAddress1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textShipAddress1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textShipAddress1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textShipAddress1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textShipAddress1.Size = new System.Drawing.Size(297, 20);
            this.textShipAddress1.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Address 1";
            // 
            // groupScanItems
            // 
            this.groupScanItems.Controls.Add(this.labelInvalidScan);
            this.groupScanItems.Controls.Add(this.buttonScanItem);
            this.groupScanItems.Controls.Add(this.textScanItem);
            this.groupScanItems.Location = new System.Drawing.Point(398, 90);
            this.groupScanItems.Name = "groupScanItems";
            this.groupScanItems.Size = new System.Drawing.Size(164, 81);
            this.groupScanItems.TabIndex = 8;
            this.groupScanItems.Text = "Scan Items";
            // 
            // labelInvalidScan
            // 
            this.labelInvalidScan.Location = new System.Drawing.Point(87, 55);
            this.labelInvalidScan.Name = "labelInvalidScan";
            this.labelInvalidScan.Size = new System.Drawing.Size(58, 13);
            this.labelInvalidScan.TabIndex = 2;
            this.labelInvalidScan.Text = "Invalid Scan";
            this.labelInvalidScan.Visible = false;
            // 
            // buttonScanItem
            // 
            this.buttonScanItem.Location = new System.Drawing.Point(6, 50);
            this.buttonScanItem.Name = "buttonScanItem";
            this.buttonScanItem.Size = new System.Drawing.Size(75, 23);
            this.buttonScanItem.TabIndex = 1;
            this.buttonScanItem.Text = "Find Item";
            this.buttonScanItem.Click += new System.EventHandler(this.buttonScanItem_Click);
            // 
            // textScanItem
            // 
            this.textScanItem.Location = new System.Drawing.Point(6, 24);
            this.textScanItem.Name = "textScanItem";
            this.textScanItem.Size = new System.Drawing.Size(153, 20);
            this.textScanItem.TabIndex = 0;
            this.textScanItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textScanItem_KeyPress);
            // 
            // mPoDetailGC
            // 
            this.mPoDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPoDetailGC.DataSource = this.mPoDetailBS;
            this.mPoDetailGC.Location = new System.Drawing.Point(12, 198);
            this.mPoDetailGC.MainView = this.mPoDetailGV;
            this.mPoDetailGC.Name = "mPoDetailGC";
            this.mPoDetailGC.Size = new System.Drawing.Size(831, 295);
            this.mPoDetailGC.TabIndex = 9;
            this.mPoDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPoDetailGV});
            // 
            // mPoDetailBS
            // 
            this.mPoDetailBS.DataSource = typeof(Model.PODetail);
            // 
            // mPoDetailGV
            // 
            this.mPoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colCost,
            this.colExtCost,
            this.colQuantity,
            this.colQtyFullfiled,
            this.colQtyDue,
            this.colTempQty,
            this.colNotes,
            this.colprintLabel,
            this.colprintPickTicket,
            this.colVendorItemNum});
            this.mPoDetailGV.GridControl = this.mPoDetailGC;
            this.mPoDetailGV.Name = "mPoDetailGV";
            this.mPoDetailGV.OptionsView.ShowDetailButtons = false;
            this.mPoDetailGV.OptionsView.ShowGroupPanel = false;
            this.mPoDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mPoDetailGV_CellValueChanged);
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
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.MaxWidth = 75;
            this.colCost.MinWidth = 75;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.MaxWidth = 75;
            this.colExtCost.MinWidth = 75;
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "PO Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MaxWidth = 75;
            this.colQuantity.MinWidth = 75;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.MaxWidth = 75;
            this.colQtyFullfiled.MinWidth = 75;
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 5;
            // 
            // colQtyDue
            // 
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.MaxWidth = 75;
            this.colQtyDue.MinWidth = 75;
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 6;
            // 
            // colTempQty
            // 
            this.colTempQty.Caption = "Receive Qty";
            this.colTempQty.FieldName = "TempQty";
            this.colTempQty.MaxWidth = 75;
            this.colTempQty.MinWidth = 75;
            this.colTempQty.Name = "colTempQty";
            this.colTempQty.Visible = true;
            this.colTempQty.VisibleIndex = 7;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 8;
            // 
            // colprintLabel
            // 
            this.colprintLabel.Caption = "Label";
            this.colprintLabel.FieldName = "printLabel";
            this.colprintLabel.MaxWidth = 50;
            this.colprintLabel.MinWidth = 50;
            this.colprintLabel.Name = "colprintLabel";
            this.colprintLabel.Visible = true;
            this.colprintLabel.VisibleIndex = 9;
            this.colprintLabel.Width = 50;
            // 
            // colprintPickTicket
            // 
            this.colprintPickTicket.Caption = "Pick Ticket";
            this.colprintPickTicket.FieldName = "printPickTicket";
            this.colprintPickTicket.MaxWidth = 75;
            this.colprintPickTicket.MinWidth = 75;
            this.colprintPickTicket.Name = "colprintPickTicket";
            this.colprintPickTicket.Visible = true;
            this.colprintPickTicket.VisibleIndex = 10;
            // 
            // textTotalPoCost
            // 
            this.textTotalPoCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalPoCost.Enabled = false;
            this.textTotalPoCost.Location = new System.Drawing.Point(602, 499);
            this.textTotalPoCost.Name = "textTotalPoCost";
            this.textTotalPoCost.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalPoCost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalPoCost.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalPoCost.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalPoCost.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalPoCost.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalPoCost.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalPoCost.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalPoCost.Properties.ReadOnly = true;
            this.textTotalPoCost.Size = new System.Drawing.Size(68, 20);
            this.textTotalPoCost.TabIndex = 97;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(530, 502);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(66, 13);
            this.labelControl7.TabIndex = 96;
            this.labelControl7.Text = "Total PO Cost";
            // 
            // textTotalReceiveCost
            // 
            this.textTotalReceiveCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalReceiveCost.Location = new System.Drawing.Point(775, 499);
            this.textTotalReceiveCost.Name = "textTotalReceiveCost";
            this.textTotalReceiveCost.Size = new System.Drawing.Size(68, 20);
            this.textTotalReceiveCost.TabIndex = 95;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(679, 502);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 13);
            this.labelControl8.TabIndex = 94;
            this.labelControl8.Text = "Total Receive Cost";
            // 
            // textTotalReceiveCount
            // 
            this.textTotalReceiveCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalReceiveCount.Location = new System.Drawing.Point(430, 499);
            this.textTotalReceiveCount.Name = "textTotalReceiveCount";
            this.textTotalReceiveCount.Size = new System.Drawing.Size(68, 20);
            this.textTotalReceiveCount.TabIndex = 93;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(327, 502);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(97, 13);
            this.labelControl9.TabIndex = 92;
            this.labelControl9.Text = "Total Receive Count";
            // 
            // textTotalLineItems
            // 
            this.textTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalLineItems.Enabled = false;
            this.textTotalLineItems.Location = new System.Drawing.Point(89, 499);
            this.textTotalLineItems.Name = "textTotalLineItems";
            this.textTotalLineItems.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalLineItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalLineItems.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalLineItems.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalLineItems.Properties.ReadOnly = true;
            this.textTotalLineItems.Size = new System.Drawing.Size(68, 20);
            this.textTotalLineItems.TabIndex = 91;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(7, 502);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(76, 13);
            this.labelControl10.TabIndex = 90;
            this.labelControl10.Text = "Total Line Items";
            // 
            // textTotalItemCount
            // 
            this.textTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalItemCount.Location = new System.Drawing.Point(253, 499);
            this.textTotalItemCount.Name = "textTotalItemCount";
            this.textTotalItemCount.Size = new System.Drawing.Size(68, 20);
            this.textTotalItemCount.TabIndex = 89;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Location = new System.Drawing.Point(166, 502);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(81, 13);
            this.labelControl11.TabIndex = 88;
            this.labelControl11.Text = "Total Item Count";
            // 
            // spinFreight
            // 
            this.spinFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFreight.Location = new System.Drawing.Point(287, 64);
            this.spinFreight.Name = "spinFreight";
            this.spinFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFreight.Size = new System.Drawing.Size(100, 20);
            this.spinFreight.TabIndex = 98;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(247, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(34, 13);
            this.labelControl12.TabIndex = 99;
            this.labelControl12.Text = "Freight";
            // 
            // buttonReceivePartial
            // 
            this.buttonReceivePartial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceivePartial.Location = new System.Drawing.Point(745, 41);
            this.buttonReceivePartial.Name = "buttonReceivePartial";
            this.buttonReceivePartial.Size = new System.Drawing.Size(98, 23);
            this.buttonReceivePartial.TabIndex = 100;
            this.buttonReceivePartial.Text = "Receive Partial";
            this.buttonReceivePartial.Click += new System.EventHandler(this.buttonReceivePartial_Click);
            // 
            // buttonReceiveClose
            // 
            this.buttonReceiveClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceiveClose.Location = new System.Drawing.Point(745, 70);
            this.buttonReceiveClose.Name = "buttonReceiveClose";
            this.buttonReceiveClose.Size = new System.Drawing.Size(98, 23);
            this.buttonReceiveClose.TabIndex = 101;
            this.buttonReceiveClose.Text = "Receive n Close";
            this.buttonReceiveClose.Click += new System.EventHandler(this.buttonReceiveClose_Click);
            // 
            // buttonReceiveDue
            // 
            this.buttonReceiveDue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceiveDue.Location = new System.Drawing.Point(745, 169);
            this.buttonReceiveDue.Name = "buttonReceiveDue";
            this.buttonReceiveDue.Size = new System.Drawing.Size(98, 23);
            this.buttonReceiveDue.TabIndex = 102;
            this.buttonReceiveDue.Text = "Receive Due";
            this.buttonReceiveDue.Click += new System.EventHandler(this.buttonReceiveDue_Click);
            // 
            // groupPrintLabel
            // 
            this.groupPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPrintLabel.Controls.Add(this.buttonPrintLabelNone);
            this.groupPrintLabel.Controls.Add(this.buttonPrintLabelAll);
            this.groupPrintLabel.Controls.Add(this.checkPrintLabel);
            this.groupPrintLabel.Location = new System.Drawing.Point(558, 12);
            this.groupPrintLabel.Name = "groupPrintLabel";
            this.groupPrintLabel.Size = new System.Drawing.Size(87, 71);
            this.groupPrintLabel.TabIndex = 105;
            this.groupPrintLabel.Text = "Labels";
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
            // 
            // checkPrintOnReceive
            // 
            this.checkPrintOnReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPrintOnReceive.Location = new System.Drawing.Point(638, 89);
            this.checkPrintOnReceive.Name = "checkPrintOnReceive";
            this.checkPrintOnReceive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkPrintOnReceive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkPrintOnReceive.Properties.Caption = "Print on Receive";
            this.checkPrintOnReceive.Size = new System.Drawing.Size(101, 19);
            this.checkPrintOnReceive.TabIndex = 106;
            // 
            // groupPrintPickTicket
            // 
            this.groupPrintPickTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPrintPickTicket.Controls.Add(this.buttonPickTicketNone);
            this.groupPrintPickTicket.Controls.Add(this.buttonPickTicketAll);
            this.groupPrintPickTicket.Controls.Add(this.checkPickTicket);
            this.groupPrintPickTicket.Location = new System.Drawing.Point(651, 12);
            this.groupPrintPickTicket.Name = "groupPrintPickTicket";
            this.groupPrintPickTicket.Size = new System.Drawing.Size(88, 71);
            this.groupPrintPickTicket.TabIndex = 25;
            this.groupPrintPickTicket.Text = "Pick Ticket";
            // 
            // buttonPickTicketNone
            // 
            this.buttonPickTicketNone.Location = new System.Drawing.Point(46, 43);
            this.buttonPickTicketNone.Name = "buttonPickTicketNone";
            this.buttonPickTicketNone.Size = new System.Drawing.Size(35, 23);
            this.buttonPickTicketNone.TabIndex = 24;
            this.buttonPickTicketNone.Text = "None";
            this.buttonPickTicketNone.Click += new System.EventHandler(this.buttonPickTicketNone_Click);
            // 
            // buttonPickTicketAll
            // 
            this.buttonPickTicketAll.Location = new System.Drawing.Point(5, 43);
            this.buttonPickTicketAll.Name = "buttonPickTicketAll";
            this.buttonPickTicketAll.Size = new System.Drawing.Size(35, 23);
            this.buttonPickTicketAll.TabIndex = 23;
            this.buttonPickTicketAll.Text = "All";
            this.buttonPickTicketAll.Click += new System.EventHandler(this.buttonPickTicketAll_Click);
            // 
            // checkPickTicket
            // 
            this.checkPickTicket.Location = new System.Drawing.Point(5, 23);
            this.checkPickTicket.Name = "checkPickTicket";
            this.checkPickTicket.Properties.Caption = "Print";
            this.checkPickTicket.Size = new System.Drawing.Size(76, 19);
            this.checkPickTicket.TabIndex = 22;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            // 
            // xReceiveEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 531);
            this.Controls.Add(this.groupPrintPickTicket);
            this.Controls.Add(this.checkPrintOnReceive);
            this.Controls.Add(this.groupPrintLabel);
            this.Controls.Add(this.buttonReceiveDue);
            this.Controls.Add(this.buttonReceiveClose);
            this.Controls.Add(this.buttonReceivePartial);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.spinFreight);
            this.Controls.Add(this.textTotalPoCost);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textTotalReceiveCost);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textTotalReceiveCount);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textTotalLineItems);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textTotalItemCount);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.mPoDetailGC);
            this.Controls.Add(this.groupScanItems);
            this.Controls.Add(this.groupShipAddress);
            this.Controls.Add(this.textVendor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textPoNum);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textWkstName);
            this.Controls.Add(this.labelControl1);
            this.Name = "xReceiveEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xReceiveEdit_FormClosing);
            this.Load += new System.EventHandler(this.xReceiveEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPoNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShipAddress)).EndInit();
            this.groupShipAddress.ResumeLayout(false);
            this.groupShipAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textShipCityStateZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textShipAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textShipAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScanItems)).EndInit();
            this.groupScanItems.ResumeLayout(false);
            this.groupScanItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textScanItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalPoCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintLabel)).EndInit();
            this.groupPrintLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOnReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintPickTicket)).EndInit();
            this.groupPrintPickTicket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textWkstName;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.TextEdit textPoNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textVendor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupShipAddress;
        private DevExpress.XtraEditors.TextEdit textShipCityStateZip;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textShipAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textShipAddress1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupScanItems;
        private DevExpress.XtraEditors.LabelControl labelInvalidScan;
        private DevExpress.XtraEditors.SimpleButton buttonScanItem;
        private DevExpress.XtraEditors.TextEdit textScanItem;
        private DevExpress.XtraGrid.GridControl mPoDetailGC;
        private System.Windows.Forms.BindingSource mPoDetailBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraGrid.Columns.GridColumn colTempQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.TextEdit textTotalPoCost;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textTotalReceiveCost;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textTotalReceiveCount;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textTotalLineItems;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textTotalItemCount;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinFreight;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton buttonReceivePartial;
        private DevExpress.XtraEditors.SimpleButton buttonReceiveClose;
        private DevExpress.XtraEditors.SimpleButton buttonReceiveDue;
        private DevExpress.XtraEditors.GroupControl groupPrintLabel;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelNone;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelAll;
        private DevExpress.XtraEditors.CheckEdit checkPrintLabel;
        private DevExpress.XtraEditors.CheckEdit checkPrintOnReceive;
        private DevExpress.XtraGrid.Columns.GridColumn colprintLabel;
        private DevExpress.XtraEditors.GroupControl groupPrintPickTicket;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicketNone;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicketAll;
        private DevExpress.XtraEditors.CheckEdit checkPickTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colprintPickTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
    }
}
