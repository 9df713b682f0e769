/*
 * Lists purchase order headers in a read-only grid and opens the focused one for receiving. The
 * grid is bound through a binding source to one entity list, which LoadData refills from
 * cPOHeader.getList(). Receive maps the focused grid row back to its list index, opens
 * xReceiveEdit for that order, logs any exception, then reloads the list. Close only sets a static
 * flag on Form1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using FrontEndV1_4;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.PurchasingForms
{
    public class xReceivePoList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created once in the constructor and bound to the binding source; later loads change its
        /// contents, never the instance.
        /// </summary>
        EntityList<POHeader> mPoHeader;

        System.Windows.Forms.BindingSource mPoHeaderBS;
        DevExpress.XtraGrid.GridControl mPoHeaderGC;
        DevExpress.XtraGrid.Views.Grid.GridView mPoHeaderGV;
        DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        DevExpress.XtraGrid.Columns.GridColumn colSONum;
        DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        DevExpress.XtraEditors.SimpleButton buttonReceive;
        DevExpress.XtraEditors.SimpleButton buttonClose;

        private System.ComponentModel.IContainer components = null;

        public xReceivePoList()
        {
            InitializeComponent();
            this.mPoHeader = new EntityList<POHeader>();
            // InitializeComponent must run first because it creates mPoHeaderBS.
            this.mPoHeaderBS.DataSource = this.mPoHeader;
        }
        public void LoadData()
        {
            // ReplaceRange swaps the contents of the bound list in place, so the grid picks up the
            // new rows without rebinding.
            this.mPoHeader.ReplaceRange(cPOHeader.getList());
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Form1.receiveListClose = true;
        }

        private void buttonReceive_Click(object sender, EventArgs e)
        {
            // Skips an empty list, where indexing by the focused row would fail.
            if(mPoHeader.Count > 0)
            {
                try
                {
                    // GetDataSourceRowIndex turns the view's row handle into the list index, which
                    // differ once the grid is sorted or filtered.
                    POHeader xPo = this.mPoHeader[this.mPoHeaderGV.GetDataSourceRowIndex(this.mPoHeaderGV.FocusedRowHandle)];
                    xReceiveEdit.ShowForm(xPo);
               }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                // Reloads even when opening the order failed.
                this.LoadData();
            }
        }


        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonReceive = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mPoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPoHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonReceive
            // 
            this.buttonReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceive.Location = new System.Drawing.Point(824, 47);
            this.buttonReceive.Name = "buttonReceive";
            this.buttonReceive.Size = new System.Drawing.Size(75, 38);
            this.buttonReceive.TabIndex = 8;
            this.buttonReceive.Text = "Receive";
            this.buttonReceive.Click += new System.EventHandler(this.buttonReceive_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(824, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 38);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mPoHeaderBS
            // 
            this.mPoHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mPoHeaderGC
            // 
            this.mPoHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mPoHeaderGC.DataSource = this.mPoHeaderBS;
            this.mPoHeaderGC.Location = new System.Drawing.Point(3, 3);
            this.mPoHeaderGC.MainView = this.mPoHeaderGV;
            this.mPoHeaderGC.Name = "mPoHeaderGC";
            this.mPoHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mPoHeaderGC.Size = new System.Drawing.Size(815, 569);
            this.mPoHeaderGC.TabIndex = 9;
            this.mPoHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPoHeaderGV});
            // 
            // mPoHeaderGV
            // 
            this.mPoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colPoNumFull,
            this.colSONum,
            this.colVendorName,
            this.colOrderDateTime});
            this.mPoHeaderGV.GridControl = this.mPoHeaderGC;
            this.mPoHeaderGV.Name = "mPoHeaderGV";
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.FieldName = "PoNumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            this.colPoNumFull.Visible = true;
            this.colPoNumFull.VisibleIndex = 1;
            // 
            // colSONum
            // 
            this.colSONum.FieldName = "SONum";
            this.colSONum.Name = "colSONum";
            this.colSONum.OptionsColumn.AllowEdit = false;
            this.colSONum.Visible = true;
            this.colSONum.VisibleIndex = 2;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 3;
            // 
            // colOrderDateTime
            // 
            this.colOrderDateTime.Caption = "Order Date";
            this.colOrderDateTime.FieldName = "OrderDateTime";
            this.colOrderDateTime.Name = "colOrderDateTime";
            this.colOrderDateTime.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime.Visible = true;
            this.colOrderDateTime.VisibleIndex = 4;
            // 
            // xReceivePoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mPoHeaderGC);
            this.Controls.Add(this.buttonReceive);
            this.Controls.Add(this.buttonClose);
            this.Name = "xReceivePoList";
            this.Size = new System.Drawing.Size(902, 575);
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
