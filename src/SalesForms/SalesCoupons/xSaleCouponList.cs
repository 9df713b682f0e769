/*
 * Coupon picker dialog for sales: it lists enabled, non-auto-apply coupons for the current
 * inventory group and its stores, or a list handed in by a caller, and returns the chosen header
 * through a static field. The static entry points build the form, show it modally, dispose it and
 * then read that field, which the Select, Cancel and barcode paths set before closing. A barcode
 * search matching several coupons opens a second instance of this form on just those matches, and
 * the nested choice flows back through the same static field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.SalesForms.SalesCoupons
{
    public partial class xSaleCouponList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Backing list for the grid via mSaleCouponBS; created once in ConfigureBindingSources and
        /// then refilled in place by LoadData, so the binding keeps pointing at the same object.
        /// </summary>
        private EntityList<SaleCouponHeader> mSaleCoupon;
        /// <summary>
        /// Caller-supplied matches; when not null, LoadData shows exactly these and skips every
        /// query.
        /// </summary>
        private EntityList<SaleCouponHeader> barcodeSearch;

        private System.Windows.Forms.BindingSource mSaleCouponBS;

        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mSaleCouponGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private GridColumn colIsPerc;
        private GridColumn colUseFilters;
        private GridColumn colStartDate;
        private GridColumn colEndDate;
        private DevExpress.XtraEditors.PanelControl panelBarcodeSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonBarcodeSearch;
        private DevExpress.XtraEditors.TextEdit textBarcodeSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private GridColumn colBarcode;
        private CheckEdit checkClearPreviousCoupon;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static so the result outlives the disposed form; shared by all instances, including a
        /// nested multi-match dialog opened from SearchBarcode.
        /// </summary>
        private static SaleCouponHeader rSaleCoupon = null;
        

        public xSaleCouponList(EntityList<SaleCouponHeader> saleCouponList)
        {
            InitializeComponent();
            // Null means "query the coupons on load"; a list means "choose among these".
            barcodeSearch = saleCouponList;

            this.Text = "DaldaRix";
            this.Text += " - Sales and Coupons List";
        }

        private void xSaleCouponList_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();

            // The setting is forced to true before the checkbox reads it, so the hidden checkbox
            // always starts checked and Select writes true back unless the box is changed.
            Settings.SalesSettings.Default.CouponClearPrevious = true;
            checkClearPreviousCoupon.Checked = Settings.SalesSettings.Default.CouponClearPrevious;
        }

        void ConfigureBindingSources()
        {
            // Guard keeps the existing list if the binding is configured more than once.
            if (mSaleCoupon == null)
                mSaleCoupon = new EntityList<SaleCouponHeader>();

            mSaleCouponBS.DataSource = mSaleCoupon;
        }

        void LoadData()
        {
            // Multi-match mode: show only the given coupons and skip the queries.
            if (barcodeSearch != null)
            {
                mSaleCoupon.ReplaceRange(barcodeSearch);
                return;
            }

            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SaleCouponHeader));

            // First set: coupons tied to the current inventory group whose Start and End dates
            // bracket today.
            query.AddClause("InvGroupId", EntityQueryOp.EQ, cCompany.currentInvGroupId);
            
            query.AddClause("isAutoApply", EntityQueryOp.EQ, false);
            query.AddClause("StartDate", EntityQueryOp.LE, DateTime.Today);
            query.AddClause("EndDate", EntityQueryOp.GE, DateTime.Today);
            query.AddClause("IsEnabled", EntityQueryOp.EQ, true);

            // Spans pull each header's filters and items in with the header.
            query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
            query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);

            // CacheOnly reads only entities already held in the persistence manager's cache; the
            // later queries use Normal and may go to the database.
            mSaleCoupon.ReplaceRange(cPersMgr.GetEntities<SaleCouponHeader>(query, QueryStrategy.CacheOnly));

            // Second set: group coupons flagged AlwaysValid, with no date clauses.
            IdeaBlade.Persistence.Rdb.RdbQuery query2 = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SaleCouponHeader));

            query2.AddClause("InvGroupId", EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query2.AddClause("isAutoApply", EntityQueryOp.EQ, false);
            query2.AddClause("AlwaysValid", EntityQueryOp.EQ, true);
            query2.AddClause("IsEnabled", EntityQueryOp.EQ, true);

            query2.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
            query2.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);

            // AddRange appends, so the results of all four queries accumulate after the
            // ReplaceRange above.
            mSaleCoupon.AddRange(cPersMgr.GetEntities<SaleCouponHeader>(query2, QueryStrategy.Normal));

            //GET STORE SPECIFIC COUPONS

            //GET VALID COUPONS
            IdeaBlade.Persistence.Rdb.RdbQuery query3 = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SaleCouponHeader));

            // Subquery restricts headers to those with an active SaleCouponStore row for the
            // current inventory group.
            IdeaBlade.Persistence.Rdb.RdbSubquery query4 = query3.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            query4.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query4.AddClause(SaleCouponStoreDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);

            // Matches headers whose own InvGroupId is null, so only coupons attached through the
            // store rows come back; the object[] cast picks the AddClause overload that takes a
            // value array.
            query3.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, (object[])null);
            
            query3.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query3.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query3.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
            query3.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);

            // Fourth set mirrors query3 but swaps the date range for AlwaysValid.
            IdeaBlade.Persistence.Rdb.RdbQuery query5 = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SaleCouponHeader));

            IdeaBlade.Persistence.Rdb.RdbSubquery query6 = query5.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            query6.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query6.AddClause(SaleCouponStoreDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);

            query5.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, (object[])null);

            query5.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query5.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query5.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true);
            
            mSaleCoupon.AddRange(cPersMgr.GetEntities<SaleCouponHeader>(query3, QueryStrategy.Normal));
            mSaleCoupon.AddRange(cPersMgr.GetEntities<SaleCouponHeader>(query5, QueryStrategy.Normal));
            
        }

        public static SaleCouponHeader ShowFormSales()
        {
            // Reset first so a stale pick from an earlier dialog is not returned if this one
            // closes without choosing.
            rSaleCoupon = null;
            // Null list makes LoadData run the coupon queries.
            xSaleCouponList frm = new xSaleCouponList(null);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();

            // Read after Dispose; the value lives in the static field, not the form.
            return rSaleCoupon;
        }

        public static SaleCouponHeader BarcodeResultMulti(EntityList<SaleCouponHeader> saleCouponList)
        {
            xSaleCouponList frm = new xSaleCouponList(saleCouponList);
            // Both panels sit at the same location and the barcode panel is on top, so hiding it
            // uncovers the panel whose label says several coupons match.
            frm.panelBarcodeSearch.Visible = false;
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();

            return rSaleCoupon;
        }
        
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            rSaleCoupon = null;
            this.Close();
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            Settings.SalesSettings.Default.CouponClearPrevious = checkClearPreviousCoupon.Checked;
            // Current is the focused row's object; with an empty grid it is null and the caller
            // gets null.
            rSaleCoupon = (SaleCouponHeader)mSaleCouponBS.Current;
            this.Close();
        }

        private void textBarcodeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to the carriage-return character, so a scanner or user pressing
            // Enter triggers the search.
            KeyPressEventArgs kpe = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == kpe.KeyChar)
            {
                SearchBarcode();
            }
        }

        private void buttonBarcodeSearch_Click(object sender, EventArgs e)
        {
            SearchBarcode();
        }

        /// <summary>
        /// Looks up the trimmed text with four cached barcode lookups and merges them. One match is
        /// returned at once; several open a nested picker on just those; none shows a message and
        /// leaves the dialog open.
        /// </summary>
        private void SearchBarcode()
        {
            string findCoupon = textBarcodeSearch.Text;
            try
            {
                findCoupon = findCoupon.Trim();

                EntityList<SaleCouponHeader> saleCouponList = new EntityList<SaleCouponHeader>();
                saleCouponList.ReplaceRange(cSaleCouponHeader.GetSaleCouponHeader_BarcodeCoupon(findCoupon, cCompany.currentInvGroupId, QueryStrategy.CacheOnly));
                saleCouponList.AddRange(cSaleCouponHeader.GetSaleCouponHeader_BarcodeCoupon2(findCoupon, cCompany.currentInvGroupId, QueryStrategy.CacheOnly));
                saleCouponList.AddRange(cSaleCouponHeader.GetSaleCouponHeader_BarcodeCoupon3(findCoupon, cCompany.currentInvGroupId, QueryStrategy.CacheOnly));
                saleCouponList.AddRange(cSaleCouponHeader.GetSaleCouponHeader_BarcodeCoupon4(findCoupon, cCompany.currentInvGroupId, QueryStrategy.CacheOnly));

                if (saleCouponList.Count == 1)
                {
                    // Single hit: return it without the user pressing Select.
                    rSaleCoupon = saleCouponList[0];
                    this.Close();
                }
                else if (saleCouponList.Count > 1)
                {
                    // Nested dialog writes the same static field; this form closes only if a
                    // coupon was picked there, otherwise the user can search again.
                    rSaleCoupon = xSaleCouponList.BarcodeResultMulti(saleCouponList);
                    if (rSaleCoupon != null)
                        this.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Coupon Found");
                }
            }

            catch (Exception ex)
            {
                // Any lookup failure is logged and swallowed; the dialog stays open.
                FrontEndV1_4.Helper_Classes.cDebug.log_Exception(ex);
            }

            //clear the barcode entry regardless
            textBarcodeSearch.Text = "";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created in InitializeComponent, so disposing it
            // releases that as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mSaleCouponBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaleCouponGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseFilters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBarcodeSearch = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonBarcodeSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textBarcodeSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkClearPreviousCoupon = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBarcodeSearch)).BeginInit();
            this.panelBarcodeSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkClearPreviousCoupon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSaleCouponBS
            // 
            this.mSaleCouponBS.DataSource = typeof(Model.SaleCouponHeader);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Location = new System.Drawing.Point(743, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 57);
            this.mSelectButton.TabIndex = 2;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(743, 75);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 57);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSaleCouponGrid
            // 
            this.mSaleCouponGrid.DataSource = this.mSaleCouponBS;
            this.mSaleCouponGrid.Location = new System.Drawing.Point(13, 49);
            this.mSaleCouponGrid.MainView = this.gridView1;
            this.mSaleCouponGrid.Name = "mSaleCouponGrid";
            this.mSaleCouponGrid.ShowOnlyPredefinedDetails = true;
            this.mSaleCouponGrid.Size = new System.Drawing.Size(724, 507);
            this.mSaleCouponGrid.TabIndex = 4;
            this.mSaleCouponGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colIsPerc,
            this.colUseFilters,
            this.colStartDate,
            this.colEndDate,
            this.colBarcode});
            this.gridView1.GridControl = this.mSaleCouponGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Coupon Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colIsPerc
            // 
            this.colIsPerc.Caption = "Is Perc";
            this.colIsPerc.FieldName = "IsPerc";
            this.colIsPerc.Name = "colIsPerc";
            this.colIsPerc.OptionsColumn.AllowEdit = false;
            this.colIsPerc.Visible = true;
            this.colIsPerc.VisibleIndex = 1;
            // 
            // colUseFilters
            // 
            this.colUseFilters.Caption = "Use Filters";
            this.colUseFilters.FieldName = "UseFilters";
            this.colUseFilters.Name = "colUseFilters";
            this.colUseFilters.OptionsColumn.AllowEdit = false;
            this.colUseFilters.Visible = true;
            this.colUseFilters.VisibleIndex = 2;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "StartDate";
            this.colStartDate.DisplayFormat.FormatString = "d";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 3;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "EndDate";
            this.colEndDate.DisplayFormat.FormatString = "d";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 4;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            // 
            // panelBarcodeSearch
            // 
            this.panelBarcodeSearch.Controls.Add(this.labelControl1);
            this.panelBarcodeSearch.Controls.Add(this.buttonBarcodeSearch);
            this.panelBarcodeSearch.Controls.Add(this.textBarcodeSearch);
            this.panelBarcodeSearch.Location = new System.Drawing.Point(12, 12);
            this.panelBarcodeSearch.Name = "panelBarcodeSearch";
            this.panelBarcodeSearch.Size = new System.Drawing.Size(724, 31);
            this.panelBarcodeSearch.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Barcode";
            // 
            // buttonBarcodeSearch
            // 
            this.buttonBarcodeSearch.Location = new System.Drawing.Point(555, 3);
            this.buttonBarcodeSearch.Name = "buttonBarcodeSearch";
            this.buttonBarcodeSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonBarcodeSearch.TabIndex = 2;
            this.buttonBarcodeSearch.Text = "Search";
            this.buttonBarcodeSearch.Click += new System.EventHandler(this.buttonBarcodeSearch_Click);
            // 
            // textBarcodeSearch
            // 
            this.textBarcodeSearch.Location = new System.Drawing.Point(50, 5);
            this.textBarcodeSearch.Name = "textBarcodeSearch";
            this.textBarcodeSearch.Properties.MaxLength = 50;
            this.textBarcodeSearch.Size = new System.Drawing.Size(499, 20);
            this.textBarcodeSearch.TabIndex = 1;
            this.textBarcodeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcodeSearch_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(724, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(217, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Multiple coupons match the entered barcode.";
            // 
            // checkClearPreviousCoupon
            // 
            this.checkClearPreviousCoupon.Location = new System.Drawing.Point(744, 139);
            this.checkClearPreviousCoupon.Name = "checkClearPreviousCoupon";
            this.checkClearPreviousCoupon.Properties.Appearance.Options.UseTextOptions = true;
            this.checkClearPreviousCoupon.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkClearPreviousCoupon.Properties.Caption = "Clear Previous Coupon";
            this.checkClearPreviousCoupon.Size = new System.Drawing.Size(75, 43);
            this.checkClearPreviousCoupon.TabIndex = 5;
            this.checkClearPreviousCoupon.Visible = false;
            // 
            // xSaleCouponList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 611);
            this.ControlBox = false;
            this.Controls.Add(this.checkClearPreviousCoupon);
            this.Controls.Add(this.panelBarcodeSearch);
            this.Controls.Add(this.mSaleCouponGrid);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mSelectButton);
            this.MinimumSize = new System.Drawing.Size(846, 649);
            this.Name = "xSaleCouponList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSaleCouponList";
            this.Load += new System.EventHandler(this.xSaleCouponList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBarcodeSearch)).EndInit();
            this.panelBarcodeSearch.ResumeLayout(false);
            this.panelBarcodeSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkClearPreviousCoupon.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
