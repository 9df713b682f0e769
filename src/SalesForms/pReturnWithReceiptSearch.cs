/*
 * Runs a modal dialog where the user finds a receipt for a return and passes it back to the caller
 * through the static mReturn result. On load it fills the store lookup and the return-policy
 * combo, then LoadReceipts queries receipts newer than the policy cutoff for the chosen store that
 * have at least one detail with a return quantity. Changing the store or the policy runs the same
 * query again. Select, Quick Return and an Enter in the barcode box each build a new result and
 * close the form, while Cancel leaves the default result. ShowForm reads mReturn only after the
 * dialog has closed and been disposed.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Callers use the static ShowForm instead of creating and showing this form themselves.
    /// </summary>
    public class xReturnSearch : DevExpress.XtraEditors.XtraForm
    {
//=========================================================================================================
// Designer Initialized Objects
//---------------------------------------------------------------------------------------------------------
        private IdeaBlade.Persistence.EntityList<Model.ReceiptHeader> mReceiptHeader;
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        private List<string> mReturnPolicyDays;
        /// <summary>
        /// Holds a negative day offset so it can be passed straight to AddDays.
        /// </summary>
        int returnDays;
        /// <summary>
        /// Set by getReturnDays; the receipt query keeps only receipts dated strictly after it.
        /// </summary>
        DateTime dateCutoff;
        /// <summary>
        /// Static so the result outlives the disposed form; only the most recently shown dialog's
        /// outcome is held.
        /// </summary>
        private static cReturnSearchResult mReturn;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LookUpEdit mInvGroupLUE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboReturnPolicy;
        private DevExpress.XtraGrid.GridControl mReceiptHeaderGC;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotalAdj;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonQuickReturn;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textBarcodeSearch;
//=========================================================================================================


 /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public xReturnSearch()
        {
            InitializeComponent();
            this.Text = "Return with Receipt";
            // Resetting here means closing the window from its title bar returns isContinue false
            // and no receipt.
            mReturn = new cReturnSearchResult();
        }

//=========================================================================================================
// Main Code
//---------------------------------------------------------------------------------------------------------

        public static cReturnSearchResult ShowForm()
        {
            // ShowDialog blocks until one of the handlers calls Close, so mReturn is final by the
            // time it is returned.
            var frm = new xReturnSearch();
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        private void xReturnSearch_Load(object sender, EventArgs e)
        {
            // The list is created and bound before any editor value is set, because setting the
            // store or policy below can raise the change handlers, which reload into this list.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
            mInvGroup.ReplaceRange(cInvGroup.getActive(false));
            // Preselects the current store, which also picks which persistence manager
            // LoadReceipts reads from.
            mInvGroupLUE.EditValue = cCompany.currentInvGroupId;

            mReturnPolicyDays = new List<string>() {"14 days", "30 days", "45 days"};
            comboReturnPolicy.Properties.Items.AddRange(mReturnPolicyDays);
            // Index 0 selects the 14-day policy as the default window.
            comboReturnPolicy.SelectedIndex = 0;

            // Loads explicitly so the grid is filled no matter which change events fired above.
            LoadReceipts();

            // Rebinds the column to ReceiptNumFull, replacing the field name the designer
            // assigned.
            colReceiptNumFull.FieldName = "ReceiptNumFull";
        }

        /// <summary>
        /// Maps the combo text to a day offset; any unmatched text, including an empty combo, falls
        /// back to 14 days. With "30 days", the cutoff is midnight 30 days before today.
        /// </summary>
        private void getReturnDays()
        {
            switch (comboReturnPolicy.Text)
            {
                case "30 days":
                    returnDays = -30;
                    break;
                case "45 days":
                    returnDays = -45;
                    break;
                default:
                    returnDays = -14;
                    break;
            }

            dateCutoff = DateTime.Today.AddDays(returnDays).Date;

        }

        /// <summary>
        /// Shared entry point for the load handler and both change handlers.
        /// </summary>
        private void LoadReceipts()
        {
            LoadReceipts2();
        }

        private void LoadReceipts2()
        {
            // Must run first, since the query below reads dateCutoff.
            getReturnDays();
            long currInvGroupId = cConvert.ToInt64(mInvGroupLUE.EditValue);

            var qReceiptHeaders = new RdbQuery(typeof(ReceiptHeader));
            qReceiptHeaders.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Filter to receipts after returnDays
            qReceiptHeaders.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.GT, dateCutoff);
            // The subquery limits headers to those whose company location belongs to the selected
            // store.
            var srCompanyLocation = qReceiptHeaders.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            srCompanyLocation.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, currInvGroupId);
            // Filter to receipts with return qty
            var srReceiptDetail = qReceiptHeaders.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // A header qualifies when a related detail row has a return quantity above zero.
            srReceiptDetail.AddClause(ReceiptDetail.ReturnQtyEntityColumn, EntityQueryOp.GT, 0);

            // Receipts for the current store come from cPersMgr.mPersMgr and all others from
            // Form1.mPersMgr; ReplaceRange swaps the list contents so the grid shows only this
            // query's rows.
            if (currInvGroupId == cCompany.currentInvGroupId)
                // Load in mem receipts
                mReceiptHeader.ReplaceRange(cPersMgr.mPersMgr.GetEntities<ReceiptHeader>(qReceiptHeaders, cCompany.StrategyVar));
            else
                // Load out of mem receipts
                mReceiptHeader.ReplaceRange(Form1.mPersMgr.GetEntities<ReceiptHeader>(qReceiptHeaders, cCompany.StrategyVar));

            mReceiptHeaderGV.RefreshData();
            
        }

        private void comboReturnPolicy_EditValueChanged(object sender, EventArgs e)
        {
            LoadReceipts();
        }

        /// <summary>
        /// Takes the focused receipt as a full return; with an empty list the click does nothing.
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (mReceiptHeader.Count > 0)
                {
                    // The view is sorted by date descending, so the focused row handle is mapped
                    // to its index in the underlying list rather than used directly.
                    var mReceiptHeaderRow = (ReceiptHeader)mReceiptHeader[mReceiptHeaderGV.GetDataSourceRowIndex(mReceiptHeaderGV.FocusedRowHandle)];

                    // If getSingle throws, mReturn is already this fresh default with isContinue
                    // false, and the dialog stays open after logging.
                    mReturn = new cReturnSearchResult();

                    // Load receipt from mem or memcash
                    if (mReceiptHeaderRow.InvGroupId == cCompany.currentInvGroupId)
                        // From membase
                        mReturn.ReceiptHeader = cReceiptHeader.getSingle(mReceiptHeaderRow.ReceiptNum, mReceiptHeaderRow.LocationId);
                    else
                        // From memcash
                        mReturn.ReceiptHeader = cReceiptHeader.getSingle(Form1.mPersMgr, mReceiptHeaderRow.ReceiptNum, mReceiptHeaderRow.LocationId);

                    mReturn.isQuick = false;
                    mReturn.isContinue = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Like Select, but always fetches through the getSingle overload without a manager,
        /// whatever store the row belongs to, and flags the result as quick.
        /// </summary>
        private void buttonQuickReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (mReceiptHeader.Count > 0)
                {
                    var mReceiptHeaderRow = (ReceiptHeader)mReceiptHeader[mReceiptHeaderGV.GetDataSourceRowIndex(mReceiptHeaderGV.FocusedRowHandle)];

                    mReturn = new cReturnSearchResult();
                    // Receipt header is not in mem, will load from db
                    mReturn.ReceiptHeader = cReceiptHeader.getSingle(mReceiptHeaderRow.ReceiptNum, mReceiptHeaderRow.LocationId);
                    mReturn.isQuick = true;
                    mReturn.isContinue = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Replaces any earlier result so the caller sees isContinue false.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = new cReturnSearchResult();
            this.Close();
        }

        /// <summary>
        /// Looks up a scanned receipt by Id when Enter is pressed; this skips the store and
        /// return-window filters used by the grid.
        /// </summary>
        private void textBarcodeSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13)) // EnterKey
            {
                var qReceiptHeader = new RdbQuery(typeof(ReceiptHeader));
                qReceiptHeader.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.EQ, textBarcodeSearch.Text);
                // The span fetches the receipt's detail rows together with the header.
                qReceiptHeader.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
                // This local shadows the mReceiptHeader field, so the grid's list is left
                // unchanged.
                var mReceiptHeader = Form1.mPersMgr.GetEntity<ReceiptHeader>(qReceiptHeader, QueryStrategy.Normal);

                // When no receipt matches, nothing happens and the dialog stays open for another
                // scan.
                if (!cReceiptHeader.isNullEntity(mReceiptHeader))
                {
                    mReturn = new cReturnSearchResult();
                    mReturn.ReceiptHeader = mReceiptHeader;
                    mReturn.isQuick = false;
                    mReturn.isContinue = true;
                    this.Close();
                }
            }
        }

        private void mInvGroupLUE_EditValueChanged(object sender, EventArgs e)
        {
            LoadReceipts();
        }

//=========================================================================================================
//----------------------------------------------------------------------------------------------------------
//=========================================================================================================

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboReturnPolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mReceiptHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonQuickReturn = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textBarcodeSearch = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReturnPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Select Store";
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroupLUE
            // 
            this.mInvGroupLUE.Location = new System.Drawing.Point(12, 31);
            this.mInvGroupLUE.Name = "mInvGroupLUE";
            this.mInvGroupLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroupLUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store")});
            this.mInvGroupLUE.Properties.DataSource = this.mInvGroupBS;
            this.mInvGroupLUE.Properties.DisplayMember = "DisplayName";
            this.mInvGroupLUE.Properties.ValueMember = "InvGroupId";
            this.mInvGroupLUE.Size = new System.Drawing.Size(177, 20);
            this.mInvGroupLUE.TabIndex = 1;
            this.mInvGroupLUE.EditValueChanged += new System.EventHandler(this.mInvGroupLUE_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(195, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Return Policy";
            // 
            // comboReturnPolicy
            // 
            this.comboReturnPolicy.Location = new System.Drawing.Point(195, 31);
            this.comboReturnPolicy.Name = "comboReturnPolicy";
            this.comboReturnPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboReturnPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboReturnPolicy.Size = new System.Drawing.Size(100, 20);
            this.comboReturnPolicy.TabIndex = 3;
            this.comboReturnPolicy.EditValueChanged += new System.EventHandler(this.comboReturnPolicy_EditValueChanged);
            // 
            // mReceiptHeaderGC
            // 
            this.mReceiptHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptHeaderGC.DataSource = this.mReceiptHeaderBS;
            this.mReceiptHeaderGC.Location = new System.Drawing.Point(12, 57);
            this.mReceiptHeaderGC.MainView = this.mReceiptHeaderGV;
            this.mReceiptHeaderGC.Name = "mReceiptHeaderGC";
            this.mReceiptHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mReceiptHeaderGC.Size = new System.Drawing.Size(571, 463);
            this.mReceiptHeaderGC.TabIndex = 4;
            this.mReceiptHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptHeaderGV});
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mReceiptHeaderGV
            // 
            this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceiptNumFull,
            this.colReceiptDateTime,
            this.colSubTotalAdj,
            this.colTax,
            this.colTotal});
            this.mReceiptHeaderGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
            this.mReceiptHeaderGV.OptionsView.ShowDetailButtons = false;
            this.mReceiptHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiptDateTime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colReceiptNumFull
            // 
            this.colReceiptNumFull.Caption = "ReceiptNum";
            this.colReceiptNumFull.FieldName = "RecNumFull";
            this.colReceiptNumFull.Name = "colReceiptNumFull";
            this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
            this.colReceiptNumFull.Visible = true;
            this.colReceiptNumFull.VisibleIndex = 0;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.MaxWidth = 100;
            this.colReceiptDateTime.MinWidth = 100;
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 1;
            this.colReceiptDateTime.Width = 100;
            // 
            // colSubTotalAdj
            // 
            this.colSubTotalAdj.FieldName = "SubTotalAdj";
            this.colSubTotalAdj.MaxWidth = 75;
            this.colSubTotalAdj.MinWidth = 75;
            this.colSubTotalAdj.Name = "colSubTotalAdj";
            this.colSubTotalAdj.OptionsColumn.AllowEdit = false;
            this.colSubTotalAdj.Visible = true;
            this.colSubTotalAdj.VisibleIndex = 2;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.MaxWidth = 75;
            this.colTax.MinWidth = 75;
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 3;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.MaxWidth = 75;
            this.colTotal.MinWidth = 75;
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(589, 12);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 5;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonQuickReturn
            // 
            this.buttonQuickReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonQuickReturn.Location = new System.Drawing.Point(589, 41);
            this.buttonQuickReturn.Name = "buttonQuickReturn";
            this.buttonQuickReturn.Size = new System.Drawing.Size(75, 23);
            this.buttonQuickReturn.TabIndex = 6;
            this.buttonQuickReturn.Text = "Quick Return";
            this.buttonQuickReturn.Click += new System.EventHandler(this.buttonQuickReturn_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(589, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(301, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Scan Receipt Barcode";
            // 
            // textBarcodeSearch
            // 
            this.textBarcodeSearch.Location = new System.Drawing.Point(301, 31);
            this.textBarcodeSearch.Name = "textBarcodeSearch";
            this.textBarcodeSearch.Size = new System.Drawing.Size(110, 20);
            this.textBarcodeSearch.TabIndex = 9;
            this.textBarcodeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcodeSearch_KeyPress);
            // 
            // xReturnSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 532);
            this.Controls.Add(this.textBarcodeSearch);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonQuickReturn);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.mReceiptHeaderGC);
            this.Controls.Add(this.comboReturnPolicy);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mInvGroupLUE);
            this.Controls.Add(this.labelControl1);
            this.Name = "xReturnSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReturnSearch";
            this.Load += new System.EventHandler(this.xReturnSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReturnPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }

    /// <summary>
    /// Carries the dialog's outcome; the defaults set in the constructor mean no receipt was
    /// chosen.
    /// </summary>
    public class cReturnSearchResult
    {
        public cReturnSearchResult()
        {
            this.isContinue = false;
            this.isQuick = false;
            this.ReceiptHeader = null;
        }

        /// <summary>
        /// True only when a handler chose a receipt and closed the form.
        /// </summary>
        public bool isContinue { get; set; }
        /// <summary>
        /// Set only by the Quick Return button.
        /// </summary>
        public bool isQuick { get; set; }
        public ReceiptHeader ReceiptHeader { get; set; }
    }

}
