/*
 * Shows a modal dialog that previews a receipt and asks the user to confirm voiding it, then
 * reports the answer. ShowForm builds the form from a persistence manager and a receipt header,
 * shows it modally and returns the static mContinue flag. On load, the binding sources are pointed
 * at new entity lists, which are filled from the header's detail and tender collections. The
 * header's fields are then copied into read-only text boxes. Yes sets the flag true and No sets it
 * false, and both close the dialog.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Data.SqlClient;
using System.Windows.Forms;
using Model;

namespace FrontEndV1_4
{
    public class xReceiptVoidPreview : DevExpress.XtraEditors.XtraForm
    {
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private Model.ReceiptHeader bHeader;
        private EntityList<Model.ReceiptDetail> mReceiptDetail;
        private EntityList<Model.ReceiptTender> mReceiptTender;
        /// <summary>
        /// Static so ShowForm can still read the answer after the instance is disposed. The value
        /// is shared by every instance, so ShowForm resets it before each dialog.
        /// </summary>
        private static bool mContinue;
        private System.Windows.Forms.BindingSource mReceiptDetailBS;
        private System.Windows.Forms.BindingSource mReceiptTenderBS;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mVoidButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mReceiptNum_TE;
        private DevExpress.XtraEditors.TextEdit mCashier_TE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mReceiptTime_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mCustomer_TE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl mReceiptDetail_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptDetail_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraEditors.TextEdit mSubTotal_TE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit mTax_TE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit mTotal_TE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl mReceiptTender_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptTender_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.ComponentModel.IContainer components = null;

        public xReceiptVoidPreview(PersistenceManager pPersMgr, Model.ReceiptHeader pHeader)
        {
            InitializeComponent();

            this.Text = "RealTimePOS";

            mPersMgr = pPersMgr;
            bHeader = pHeader;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes. Closing it with the window's close box runs
        /// neither button handler, so the reset value false is returned.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, Model.ReceiptHeader pHeader)
        {
            xReceiptVoidPreview vType = new xReceiptVoidPreview(pPersMgr, pHeader);

            mContinue = false;
            vType.ShowDialog();
            vType.Dispose();

            return mContinue;
        }

        /// <summary>
        /// ConfigureBindingSources must run first, because LoadData calls ReplaceRange on the lists
        /// it creates.
        /// </summary>
        private void xReceiptVoidPreview_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            LoadFields();
        }

        /// <summary>
        /// Swaps the designer's type-only data sources for empty lists, so the grids show the rows
        /// added later.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptDetailBS.DataSource = mReceiptDetail;

            mReceiptTender = new EntityList<ReceiptTender>();
            mReceiptTenderBS.DataSource = mReceiptTender;
        }

        /// <summary>
        /// The header is dereferenced without a null check, so a null header throws here before any
        /// field is filled.
        /// </summary>
        private void LoadData()
        {
            mReceiptDetail.ReplaceRange(bHeader.ReceiptDetails);
            mReceiptTender.ReplaceRange(bHeader.ReceiptTenders);
        }

        private void LoadFields()
        {
            // Each null-conditional leaves a box's text null when that value is missing.
            mReceiptNum_TE.Text = bHeader?.ReceiptNumFull;
            mReceiptTime_TE.Text = bHeader?.ReceiptDateTime?.ToString();
            mCashier_TE.Text = bHeader?.CashierUserName;
            // With no customer code, the customer box keeps its designer value of an empty string.
            if (bHeader.CustomerCode != null)
                mCustomer_TE.Text = bHeader?.Customer?.Last_FirstName;
            mSubTotal_TE.Text = bHeader?.SubTotal?.ToString();
            // "N" gives group separators and the culture's decimal digits, e.g. 1234.5 shows as
            // 1,234.50 under en-US; SubTotal and Total use plain ToString.
            mTax_TE.Text = bHeader?.Tax?.ToString("N");
            // Overwrites the designer's placeholder text in the total box.
            mTotal_TE.Text = bHeader.Total.ToString();
        }

        #region Buttons

        private void mVoidButton_Click(object sender, EventArgs e)
        {
            mContinue = true;
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mContinue = false;
            Close();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container (the binding sources) is disposed here; base.Dispose
            // handles the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids read from the binding sources, and each column is non-editable and matched to
        /// an entity property by FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mReceiptDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVoidButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.mCashier_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptTime_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mCustomer_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptDetail_GC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptDetail_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSubTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mTax_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptTender_GC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptTender_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashier_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTime_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomer_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetail_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetail_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotal_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTax_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotal_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTender_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTender_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiptDetailBS
            // 
            this.mReceiptDetailBS.DataSource = typeof(Model.ReceiptDetail);
            // 
            // mReceiptTenderBS
            // 
            this.mReceiptTenderBS.DataSource = typeof(Model.ReceiptTender);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Location = new System.Drawing.Point(702, 58);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(83, 40);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "No";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mVoidButton
            // 
            this.mVoidButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mVoidButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVoidButton.Appearance.Options.UseFont = true;
            this.mVoidButton.Location = new System.Drawing.Point(702, 12);
            this.mVoidButton.Name = "mVoidButton";
            this.mVoidButton.Size = new System.Drawing.Size(83, 40);
            this.mVoidButton.TabIndex = 3;
            this.mVoidButton.Text = "Yes";
            this.mVoidButton.Click += new System.EventHandler(this.mVoidButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Receipt Number";
            // 
            // mReceiptNum_TE
            // 
            this.mReceiptNum_TE.EditValue = "";
            this.mReceiptNum_TE.Location = new System.Drawing.Point(108, 12);
            this.mReceiptNum_TE.Name = "mReceiptNum_TE";
            this.mReceiptNum_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mReceiptNum_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mReceiptNum_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mReceiptNum_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mReceiptNum_TE.Properties.ReadOnly = true;
            this.mReceiptNum_TE.Size = new System.Drawing.Size(162, 20);
            this.mReceiptNum_TE.TabIndex = 5;
            // 
            // mCashier_TE
            // 
            this.mCashier_TE.EditValue = "";
            this.mCashier_TE.Location = new System.Drawing.Point(108, 64);
            this.mCashier_TE.Name = "mCashier_TE";
            this.mCashier_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mCashier_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mCashier_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mCashier_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mCashier_TE.Properties.ReadOnly = true;
            this.mCashier_TE.Size = new System.Drawing.Size(162, 20);
            this.mCashier_TE.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Cashier";
            // 
            // mReceiptTime_TE
            // 
            this.mReceiptTime_TE.EditValue = "";
            this.mReceiptTime_TE.Location = new System.Drawing.Point(108, 38);
            this.mReceiptTime_TE.Name = "mReceiptTime_TE";
            this.mReceiptTime_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mReceiptTime_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTime_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mReceiptTime_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mReceiptTime_TE.Properties.ReadOnly = true;
            this.mReceiptTime_TE.Size = new System.Drawing.Size(162, 20);
            this.mReceiptTime_TE.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(41, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Receipt Time";
            // 
            // mCustomer_TE
            // 
            this.mCustomer_TE.EditValue = "";
            this.mCustomer_TE.Location = new System.Drawing.Point(108, 90);
            this.mCustomer_TE.Name = "mCustomer_TE";
            this.mCustomer_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mCustomer_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mCustomer_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mCustomer_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mCustomer_TE.Properties.ReadOnly = true;
            this.mCustomer_TE.Size = new System.Drawing.Size(162, 20);
            this.mCustomer_TE.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Customer Name";
            // 
            // mReceiptDetail_GC
            // 
            this.mReceiptDetail_GC.DataSource = this.mReceiptDetailBS;
            this.mReceiptDetail_GC.Location = new System.Drawing.Point(12, 116);
            this.mReceiptDetail_GC.MainView = this.mReceiptDetail_GV;
            this.mReceiptDetail_GC.Name = "mReceiptDetail_GC";
            this.mReceiptDetail_GC.ShowOnlyPredefinedDetails = true;
            this.mReceiptDetail_GC.Size = new System.Drawing.Size(770, 233);
            this.mReceiptDetail_GC.TabIndex = 12;
            this.mReceiptDetail_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptDetail_GV});
            // 
            // mReceiptDetail_GV
            // 
            this.mReceiptDetail_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice});
            this.mReceiptDetail_GV.GridControl = this.mReceiptDetail_GC;
            this.mReceiptDetail_GV.Name = "mReceiptDetail_GV";
            this.mReceiptDetail_GV.OptionsView.ShowDetailButtons = false;
            this.mReceiptDetail_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            // 
            // mSubTotal_TE
            // 
            this.mSubTotal_TE.EditValue = "";
            this.mSubTotal_TE.Location = new System.Drawing.Point(620, 355);
            this.mSubTotal_TE.Name = "mSubTotal_TE";
            this.mSubTotal_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mSubTotal_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSubTotal_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mSubTotal_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mSubTotal_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mSubTotal_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mSubTotal_TE.Properties.ReadOnly = true;
            this.mSubTotal_TE.Size = new System.Drawing.Size(162, 20);
            this.mSubTotal_TE.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(569, 358);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Sub Total";
            // 
            // mTax_TE
            // 
            this.mTax_TE.EditValue = "";
            this.mTax_TE.Location = new System.Drawing.Point(620, 381);
            this.mTax_TE.Name = "mTax_TE";
            this.mTax_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mTax_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTax_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTax_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTax_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTax_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTax_TE.Properties.ReadOnly = true;
            this.mTax_TE.Size = new System.Drawing.Size(162, 20);
            this.mTax_TE.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(596, 384);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(18, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Tax";
            // 
            // mTotal_TE
            // 
            this.mTotal_TE.EditValue = "100.00";
            this.mTotal_TE.Location = new System.Drawing.Point(620, 407);
            this.mTotal_TE.Name = "mTotal_TE";
            this.mTotal_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mTotal_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTotal_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTotal_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotal_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTotal_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotal_TE.Properties.ReadOnly = true;
            this.mTotal_TE.Size = new System.Drawing.Size(162, 20);
            this.mTotal_TE.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(590, 410);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Total";
            // 
            // mReceiptTender_GC
            // 
            this.mReceiptTender_GC.DataSource = this.mReceiptTenderBS;
            this.mReceiptTender_GC.Location = new System.Drawing.Point(332, 433);
            this.mReceiptTender_GC.MainView = this.mReceiptTender_GV;
            this.mReceiptTender_GC.Name = "mReceiptTender_GC";
            this.mReceiptTender_GC.Size = new System.Drawing.Size(450, 200);
            this.mReceiptTender_GC.TabIndex = 19;
            this.mReceiptTender_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptTender_GV});
            // 
            // mReceiptTender_GV
            // 
            this.mReceiptTender_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAmount});
            this.mReceiptTender_GV.GridControl = this.mReceiptTender_GC;
            this.mReceiptTender_GV.Name = "mReceiptTender_GV";
            this.mReceiptTender_GV.OptionsView.ShowDetailButtons = false;
            this.mReceiptTender_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colTenderType
            // 
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl8.Location = new System.Drawing.Point(374, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(229, 16);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Is this the receipt that you want to void?";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl9.Location = new System.Drawing.Point(66, 433);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(257, 48);
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Text = "Any online Credit Card or Gift Card payments \r\nmay require the original card in or" +
    "der to void \r\nproperly.";
            // 
            // xReceiptVoidPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 648);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.mReceiptTender_GC);
            this.Controls.Add(this.mTotal_TE);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.mTax_TE);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.mSubTotal_TE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mReceiptDetail_GC);
            this.Controls.Add(this.mCustomer_TE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mReceiptTime_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mCashier_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mReceiptNum_TE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mVoidButton);
            this.Controls.Add(this.mCancelButton);
            this.MinimumSize = new System.Drawing.Size(813, 686);
            this.Name = "xReceiptVoidPreview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiptVoidPreview";
            this.Load += new System.EventHandler(this.xReceiptVoidPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashier_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTime_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomer_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetail_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetail_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotal_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTax_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotal_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTender_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTender_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
