/*
 * Shows a modal dialog for choosing a sale coupon, either from a grid of all coupons for the
 * current inventory group or by typing or scanning a barcode. ShowForm clears the static result,
 * shows the form, disposes it and returns whatever the handlers stored, which is null on cancel or
 * failure. On load, an EntityList is bound to the grid through mSaleCouponBS and filled. A barcode
 * search with one match picks that coupon and closes. With several matches it swaps the grid rows
 * for them. F1 and F2 mirror the Select and Cancel buttons.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using FrontEndV1_4.Helper_Classes;

#endregion

namespace FrontEndV1_4.SalesForms
{
    public class xSelectCoupon : XtraForm
    {
        #region Data

        /// <summary>
        /// Grid rows come from this list through mSaleCouponBS, and Select indexes into it, so this
        /// same instance has to stay the binding source's data.
        /// </summary>
        private EntityList<SaleCouponHeader> mSaleCoupon;
        /// <summary>
        /// Static so the chosen coupon outlives the disposed form and ShowForm can still read it.
        /// </summary>
        private static SaleCouponHeader rSaleCoupon;
        private BindingSource mSaleCouponBS;
        private IContainer components = null;
        private PanelControl panelBarcodeSearch;
        private LabelControl labelControl1;
        private SimpleButton buttonBarcodeSearch;
        private TextEdit textBarcodeSearch;
        private SimpleButton mCancelButton;
        private SimpleButton mSelectButton;
        private GridControl mSaleCouponGrid;
        private GridView gridView1;
        private GridColumn colDisplayName;
        private GridColumn colIsPerc;
        private GridColumn colUseFilters;
        private GridColumn colStartDate;
        private GridColumn colEndDate;
        private GridColumn colBarcode;

        #endregion

        public xSelectCoupon()
        {
            InitializeComponent();
            // Replaces the title that InitializeComponent sets from the designer.
            Text = "Select Coupon";
        }

        public static SaleCouponHeader ShowForm()
        {
            // Reset first so that closing the window without Select or a single barcode match
            // returns null, not an earlier call's coupon.
            rSaleCoupon = null;
            var vForm = new xSelectCoupon();
            vForm.ShowDialog();
            vForm.Dispose();

            return rSaleCoupon;
        }

        private void xSelectCoupon_Load(object sender, EventArgs e)
        {
            mSaleCoupon = new EntityList<SaleCouponHeader>();

            // The list is bound before it is filled. Later searches refill this instance in place
            // and never rebind.
            mSaleCouponBS.DataSource = mSaleCoupon;
            mSaleCoupon.ReplaceRange(cSaleCouponHeader.getList_Coupon(cCompany.currentInvGroupId));

        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            try
            {
                // FocusedRowHandle is a view handle. GetDataSourceRowIndex maps it to the position
                // in mSaleCoupon, which differs from the on-screen row once the grid is sorted.
                rSaleCoupon = mSaleCoupon[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)];                
            }
            catch
            {
                // Any failure to read the focused row yields no selection, but the dialog still
                // closes.
                rSaleCoupon = null;
            }
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            rSaleCoupon = null;
            Close();
        }

        private void SearchBarcode()
        {
            var vSearchBarcode = textBarcodeSearch.Text;
            try
            {
                // Trimmed so stray spaces from a scanner do not affect the lookups.
                vSearchBarcode = cString.Trim(vSearchBarcode);
                long? vInvGroupId = cCompany.currentInvGroupId;

                var vCouponList = new EntityList<SaleCouponHeader>();

                // All four lookups are appended into one list, and its count decides the outcome
                // below.
                vCouponList.AddRange(cSaleCouponHeader.getByBarcode(vSearchBarcode, vInvGroupId));
                vCouponList.AddRange(cSaleCouponHeader.getByBarcode2(vSearchBarcode, vInvGroupId));
                vCouponList.AddRange(cSaleCouponHeader.getByBarcode3(vSearchBarcode, vInvGroupId));
                vCouponList.AddRange(cSaleCouponHeader.getByBarcode4(vSearchBarcode, vInvGroupId));                

                if (vCouponList.Count == 1)
                {
                    // Exactly one match is taken at once, without the user pressing Select.
                    rSaleCoupon = vCouponList[0];
                    Close();
                }
                else if (vCouponList.Count > 1)
                {
                    // Several matches replace the grid contents so the user can pick one. Select
                    // then indexes this narrowed list.
                    mSaleCoupon.ReplaceRange(vCouponList);
                    gridView1.RefreshData();
                }
                else
                {
                    XtraMessageBox.Show("No Coupon Found");
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged and the user sees no message.
                cDebug.log_Exception(ex);
            }
            // Cleared on every outcome, errors included, ready for the next scan.
            textBarcodeSearch.Text = "";
        }  

        private void buttonBarcodeSearch_Click(object sender, EventArgs e)
        {
            SearchBarcode();
        }

        private void textBarcodeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Built only to get the Return character, so pressing Enter in the box runs the
            // search.
            KeyPressEventArgs vKey = new KeyPressEventArgs(Convert.ToChar(Keys.Return));

            if (e.KeyChar == vKey.KeyChar)
            {
                SearchBarcode();
            }
        }

        /// <summary>
        /// Runs before the focused control handles the key, so these shortcuts work while typing in
        /// the barcode box. The key is still passed to the base afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // Honours the button's Enabled state, so a disabled button cannot be triggered by
                // its shortcut.
                if (mSelectButton.Enabled)
                    mSelectButton_Click(new Object(), new EventArgs());
            }
            else if (keyData == Keys.F2)
            {
                if (mCancelButton.Enabled)
                    mCancelButton_Click(new Object(), new EventArgs());
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Lets the user move the grid focus without leaving the barcode box.
                gridView1.MovePrev();
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                gridView1.MoveNext();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region missing crap

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the binding source. The base call
            // handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mSaleCouponBS = new System.Windows.Forms.BindingSource(this.components);
            this.panelBarcodeSearch = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonBarcodeSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textBarcodeSearch = new DevExpress.XtraEditors.TextEdit();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaleCouponGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseFilters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBarcodeSearch)).BeginInit();
            this.panelBarcodeSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mSaleCouponBS
            // 
            this.mSaleCouponBS.DataSource = typeof(Model.SaleCouponHeader);
            // 
            // panelBarcodeSearch
            // 
            this.panelBarcodeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBarcodeSearch.Controls.Add(this.labelControl1);
            this.panelBarcodeSearch.Controls.Add(this.buttonBarcodeSearch);
            this.panelBarcodeSearch.Controls.Add(this.textBarcodeSearch);
            this.panelBarcodeSearch.Location = new System.Drawing.Point(12, 12);
            this.panelBarcodeSearch.Name = "panelBarcodeSearch";
            this.panelBarcodeSearch.Size = new System.Drawing.Size(587, 31);
            this.panelBarcodeSearch.TabIndex = 1;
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
            this.buttonBarcodeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBarcodeSearch.Location = new System.Drawing.Point(507, 3);
            this.buttonBarcodeSearch.Name = "buttonBarcodeSearch";
            this.buttonBarcodeSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonBarcodeSearch.TabIndex = 2;
            this.buttonBarcodeSearch.Text = "Search";
            this.buttonBarcodeSearch.Click += new System.EventHandler(this.buttonBarcodeSearch_Click);
            // 
            // textBarcodeSearch
            // 
            this.textBarcodeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBarcodeSearch.Location = new System.Drawing.Point(50, 5);
            this.textBarcodeSearch.Name = "textBarcodeSearch";
            this.textBarcodeSearch.Properties.MaxLength = 50;
            this.textBarcodeSearch.Size = new System.Drawing.Size(448, 20);
            this.textBarcodeSearch.TabIndex = 1;
            this.textBarcodeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcodeSearch_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(605, 75);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 57);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel (F2)";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSelectButton.Location = new System.Drawing.Point(605, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 57);
            this.mSelectButton.TabIndex = 4;
            this.mSelectButton.Text = "Select (F1)";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mSaleCouponGrid
            // 
            this.mSaleCouponGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaleCouponGrid.DataSource = this.mSaleCouponBS;
            this.mSaleCouponGrid.Location = new System.Drawing.Point(12, 49);
            this.mSaleCouponGrid.MainView = this.gridView1;
            this.mSaleCouponGrid.Name = "mSaleCouponGrid";
            this.mSaleCouponGrid.ShowOnlyPredefinedDetails = true;
            this.mSaleCouponGrid.Size = new System.Drawing.Size(587, 293);
            this.mSaleCouponGrid.TabIndex = 6;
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
            this.colIsPerc.MaxWidth = 75;
            this.colIsPerc.MinWidth = 75;
            this.colIsPerc.Name = "colIsPerc";
            this.colIsPerc.OptionsColumn.AllowEdit = false;
            this.colIsPerc.Visible = true;
            this.colIsPerc.VisibleIndex = 1;
            // 
            // colUseFilters
            // 
            this.colUseFilters.Caption = "Use Filters";
            this.colUseFilters.FieldName = "UseFilters";
            this.colUseFilters.MaxWidth = 75;
            this.colUseFilters.MinWidth = 75;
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
            this.colStartDate.MaxWidth = 75;
            this.colStartDate.MinWidth = 75;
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
            this.colEndDate.MaxWidth = 75;
            this.colEndDate.MinWidth = 75;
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
            // xSelectCoupon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 354);
            this.Controls.Add(this.mSaleCouponGrid);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.panelBarcodeSearch);
            this.Name = "xSelectCoupon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSelectCoupon";
            this.Load += new System.EventHandler(this.xSelectCoupon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBarcodeSearch)).EndInit();
            this.panelBarcodeSearch.ResumeLayout(false);
            this.panelBarcodeSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
