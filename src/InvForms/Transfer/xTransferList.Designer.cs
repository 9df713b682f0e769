namespace FrontEndV1_4.InvForms.Transfer
{
    partial class xTransferList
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mTransferHeaderBS = new System.Windows.Forms.BindingSource();
            this.mTransferHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mTransferHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNameSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNameDest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.colShipStationUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(824, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 38);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mTransferHeaderBS
            // 
            this.mTransferHeaderBS.DataSource = typeof(Model.TransferHeader);
            // 
            // mTransferHeaderGC
            // 
            this.mTransferHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTransferHeaderGC.DataSource = this.mTransferHeaderBS;
            this.mTransferHeaderGC.Location = new System.Drawing.Point(3, 3);
            this.mTransferHeaderGC.MainView = this.mTransferHeaderGV;
            this.mTransferHeaderGC.Name = "mTransferHeaderGC";
            this.mTransferHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mTransferHeaderGC.Size = new System.Drawing.Size(815, 569);
            this.mTransferHeaderGC.TabIndex = 3;
            this.mTransferHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTransferHeaderGV});
            // 
            // mTransferHeaderGV
            // 
            this.mTransferHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransferNum,
            this.colStoreNameSource,
            this.colStoreNameDest,
            this.colTransferDateTime,
            this.colShipTimeStamp,
            this.colReceiveTimeStamp,
            this.colCurrentStatus,
            this.colShipStationUrl});
            this.mTransferHeaderGV.GridControl = this.mTransferHeaderGC;
            this.mTransferHeaderGV.Name = "mTransferHeaderGV";
            // 
            // colTransferNum
            // 
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.OptionsColumn.AllowEdit = false;
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 0;
            this.colTransferNum.Width = 99;
            // 
            // colStoreNameSource
            // 
            this.colStoreNameSource.Caption = "Source";
            this.colStoreNameSource.FieldName = "StoreNameSource";
            this.colStoreNameSource.Name = "colStoreNameSource";
            this.colStoreNameSource.OptionsColumn.AllowEdit = false;
            this.colStoreNameSource.Visible = true;
            this.colStoreNameSource.VisibleIndex = 1;
            this.colStoreNameSource.Width = 99;
            // 
            // colStoreNameDest
            // 
            this.colStoreNameDest.Caption = "Destination";
            this.colStoreNameDest.FieldName = "StoreNameDest";
            this.colStoreNameDest.Name = "colStoreNameDest";
            this.colStoreNameDest.OptionsColumn.AllowEdit = false;
            this.colStoreNameDest.Visible = true;
            this.colStoreNameDest.VisibleIndex = 2;
            this.colStoreNameDest.Width = 99;
            // 
            // colTransferDateTime
            // 
            this.colTransferDateTime.Caption = "Start Date";
            this.colTransferDateTime.FieldName = "TransferDateTime";
            this.colTransferDateTime.Name = "colTransferDateTime";
            this.colTransferDateTime.OptionsColumn.AllowEdit = false;
            this.colTransferDateTime.Visible = true;
            this.colTransferDateTime.VisibleIndex = 3;
            this.colTransferDateTime.Width = 99;
            // 
            // colShipTimeStamp
            // 
            this.colShipTimeStamp.Caption = "Ship Date";
            this.colShipTimeStamp.FieldName = "ShipTimeStamp";
            this.colShipTimeStamp.Name = "colShipTimeStamp";
            this.colShipTimeStamp.OptionsColumn.AllowEdit = false;
            this.colShipTimeStamp.Visible = true;
            this.colShipTimeStamp.VisibleIndex = 4;
            this.colShipTimeStamp.Width = 99;
            // 
            // colReceiveTimeStamp
            // 
            this.colReceiveTimeStamp.Caption = "Receive Date";
            this.colReceiveTimeStamp.FieldName = "ReceiveTimeStamp";
            this.colReceiveTimeStamp.Name = "colReceiveTimeStamp";
            this.colReceiveTimeStamp.OptionsColumn.AllowEdit = false;
            this.colReceiveTimeStamp.Visible = true;
            this.colReceiveTimeStamp.VisibleIndex = 5;
            this.colReceiveTimeStamp.Width = 99;
            // 
            // colCurrentStatus
            // 
            this.colCurrentStatus.FieldName = "CurrentStatus";
            this.colCurrentStatus.Name = "colCurrentStatus";
            this.colCurrentStatus.OptionsColumn.AllowEdit = false;
            this.colCurrentStatus.Visible = true;
            this.colCurrentStatus.VisibleIndex = 6;
            this.colCurrentStatus.Width = 99;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(824, 47);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 38);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(824, 91);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 38);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // colShipStationUrl
            // 
            this.colShipStationUrl.Caption = "Track Shipment Url";
            this.colShipStationUrl.FieldName = "ShipStationUrl";
            this.colShipStationUrl.Name = "colShipStationUrl";
            this.colShipStationUrl.OptionsColumn.ReadOnly = true;
            this.colShipStationUrl.Visible = true;
            this.colShipStationUrl.VisibleIndex = 7;
            this.colShipStationUrl.Width = 120;
            // 
            // xTransferList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.mTransferHeaderGC);
            this.Controls.Add(this.buttonClose);
            this.Name = "xTransferList";
            this.Size = new System.Drawing.Size(902, 575);
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IdeaBlade.Persistence.EntityList<Model.TransferHeader> mTransferHeader;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mTransferHeaderBS;
        private DevExpress.XtraGrid.GridControl mTransferHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTransferHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameDest;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colShipTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveTimeStamp;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colShipStationUrl;
    }
}
