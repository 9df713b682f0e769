/*
 * A modal editor for one stock request header and its detail lines. The constructor opens a
 * persistence checkpoint. Load fills an entity list that the grid shows through mDetailsBS. Items
 * are added by scanning a barcode or by picking them in an inventory dialog. Save commits, Cancel
 * Changes rolls back, and Cancel Request detaches or cancels the request and then saves. Any other
 * close rolls back in OnFormClosing, and mCheckpointClosed keeps the checkpoint from being ended
 * twice.
 */
using FrontEndV1_4.Helper_Classes;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using System.Data;
using IdeaBlade.Util;

namespace FrontEndV1_4.InvForms.RequestStock
{
    public class xRequestStockEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Request being edited; swapped for a fresh header when the caller passes a null entity,
        /// and set to null after an unsaved request is cancelled.
        /// </summary>
        private RequestStockHeader mHeader;
        /// <summary>
        /// Working list behind the grid; it is created in Load, so it is null until the form has
        /// loaded.
        /// </summary>
        private EntityList<RequestStockDetail> mDetails;

        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textWkstName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textRequestNum;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancelChanges;
        private DevExpress.XtraEditors.SimpleButton buttonCancelRequest;
        private DevExpress.XtraEditors.SimpleButton buttonItemList;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveItem;
        private System.Windows.Forms.BindingSource mDetailsBS;
        private DevExpress.XtraGrid.GridControl mDetailsGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDetailsGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.TextEdit textScan;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by Save, Cancel Changes and Cancel Request so OnFormClosing does not roll back a
        /// checkpoint they already ended.
        /// </summary>
        private bool mCheckpointClosed = false;

        public xRequestStockEdit(RequestStockHeader pHeader)
        {
            InitializeComponent();
            mHeader = pHeader;
            // The checkpoint is opened before a new header may be created, so every change made
            // through this form, that creation included, comes after it.
            cPersMgr.BeginCheckpoint();

            // Create new header if one doesn't exist.
            if (cRequestStockHeader.isNullEntity(mHeader))
            {
                mHeader = cRequestStockHeader.createNew();
            }
        }

        /// <summary>
        /// Exceptions are only logged, so the caller gets no signal of failure, and Dispose is
        /// skipped if ShowDialog throws.
        /// </summary>
        public static void ShowForm(RequestStockHeader pHeader)
        {
            try
            {
                xRequestStockEdit form = new xRequestStockEdit(pHeader);
                form.ShowDialog();
                form.Dispose();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// The barcode is looked up with the company strategy; an unknown barcode adds nothing and
        /// shows no message. A match always adds a new line with quantity 1, even if the item is
        /// already listed.
        /// </summary>
        private void AddItem(string barcode)
        {
            Model.Inventory invItem = cBarcode.FindInventoryItem(barcode, cCompany.StrategyVar);
            if (!cInventory.isNullEntity(invItem))
            {
                AddItem(invItem, 1);
            }
        }
        /// <summary>
        /// One detail line per selection, carrying the quantity chosen in the picker.
        /// </summary>
        private void AddItem(List<cInvSelect> itemList)
        {
            foreach (cInvSelect invSelect in itemList)
            {
                AddItem(invSelect.InvRecord, invSelect.Qty);
            }
        }
        /// <summary>
        /// Creates a detail tied to mHeader and appends it; callers refresh the grid and buttons
        /// afterwards.
        /// </summary>
        private void AddItem(Model.Inventory invItem, decimal quantity)
        {
            RequestStockDetail detail = cRequestStockDetail.createNew(mHeader, invItem, quantity);
            mDetails.Add(detail);
        }

        /// <summary>
        /// Both buttons depend only on the list being non-empty, e.g. removing the last line
        /// disables both.
        /// </summary>
        private void CheckEnableButtons()
        {
            buttonSave.Enabled = (mDetails.Count > 0);
            buttonRemoveItem.Enabled = (mDetails.Count > 0);
        }
        #region "Events"
        private void xRequestStockEdit_Load(object sender, EventArgs e)
        {
            // The list is bound before it is filled, so the grid shows the loaded lines.
            mDetails = new EntityList<RequestStockDetail>();
            mDetailsBS.DataSource = mDetails;
            mDetails.ReplaceRange(cRequestStockDetail.getList(mHeader));

            textStoreName.Text = mHeader.StoreName;
            textWkstName.Text = mHeader.WkstName;
            textRequestNum.Text = cConvert.ToString(mHeader.RequestNum);

            mDetailsGV.RefreshData();
            CheckEnableButtons();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Saves everything unsaved in the persistence manager, not only this form's entities;
            // the flag stops OnFormClosing from rolling back afterwards.
            cPersMgr.SaveChanges_base(cPersMgr.GetUnsavedData(), true);
            mCheckpointClosed = true;
            Close();
        }

        private void buttonCancelChanges_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();
            mCheckpointClosed = true;
            Close();
        }
        private void buttonCancelRequest_Click(object sender, EventArgs e)
        {
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to cancel this entire request?", "Confirm", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                // A header still in Added state has never been stored, so it and its lines are
                // just detached. A stored header keeps its stored lines in the store and is marked
                // IsCancelled instead.
                if (mHeader.RowState == DataRowState.Added)
                {
                    // Always takes index 0 because each Remove shifts the remaining lines down.
                    while (mDetails.Count > 0)
                    {
                        RequestStockDetail detail = mDetails[0];
                        mDetails.Remove(detail);
                        detail.RemoveFromManager();
                        detail = null;
                    }

                    mHeader.RemoveFromManager();
                    mHeader = null;
                }
                else
                {
                    // Work through a copy of the details so each one can be removed from the list
                    EntityList<RequestStockDetail> deleteAll = new EntityList<RequestStockDetail>();
                    // Iterating a copy lets lines be removed from mDetails without disturbing the
                    // loop; only lines still in Added state are detached.
                    deleteAll.ReplaceRange(mDetails);
                    while (deleteAll.Count > 0)
                    {
                        RequestStockDetail detail = deleteAll[0];
                        mDetails.Remove(detail);
                        deleteAll.Remove(detail);
                        if (detail.RowState == DataRowState.Added)
                        {
                            detail.RemoveFromManager();
                            detail = null;
                        }
                    }
                    mHeader.IsCancelled = true;
                }
                // Commits either the detachment or the IsCancelled flag, together with any other
                // unsaved data.
                cPersMgr.SaveChanges_base(cPersMgr.GetUnsavedData(), true);
                mCheckpointClosed = true;
                Close();
            }
        }

        private void buttonItemList_Click(object sender, EventArgs e)
        {
            try
            {
                List<cInvSelect> invSelectList = new List<cInvSelect>();
                // The setting picks which picker dialog to show; a null result means nothing was
                // chosen.
                if (Settings.TestSettings.Default.InventoryListV2 == true)
                    invSelectList = InvForms.xInvSearch.ShowForm(false, null);
                else
                    invSelectList = InvForms.xInvSelectList.ShowForm(false, 0, null);
                if (invSelectList != null)
                {
                    AddItem(invSelectList);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Runs even after a logged exception so the grid and buttons match the list.
            mDetailsGV.RefreshData();
            CheckEnableButtons();

        }

        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            // Find selected row in grid and translate grid row to list row
            try
            {
                if (mDetails.Count > 0)
                {
                    // The grid row handle is translated to a list index because sorting can
                    // reorder rows; with the grid sorted by description, focused row 0 may be list
                    // item 3.
                    int gridRow = mDetailsGV.FocusedRowHandle;
                    int dataTableRow = mDetailsGV.GetDataSourceRowIndex(gridRow);
                    RequestStockDetail selectedDetail = mDetails[dataTableRow];
                    mDetails.Remove(selectedDetail);
                    // Removed from the bound list and marked deleted, so the next save carries the
                    // deletion.
                    selectedDetail.Delete();
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            mDetailsGV.RefreshData();
            CheckEnableButtons();
        }
        private void textScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // key press event for scan text field once enter is hit
            KeyPressEventArgs enter = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            // Keys.Enter converts to the carriage-return character that Enter produces; the field
            // is cleared before the lookup so the next scan starts empty.
            if (e.KeyChar == enter.KeyChar)
            {
                string barcode = textScan.Text;
                textScan.Text = "";
                AddItem(barcode);
            }
            // Refresh and button checks run on every key press, Enter or not.
            mDetailsGV.RefreshData();
            CheckEnableButtons();
        }
        #endregion

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing by the title bar or any path that did not end the checkpoint discards all
            // changes.
            if (!mCheckpointClosed)
            {
                cPersMgr.RollbackCheckpoint();
                mCheckpointClosed = true;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three header fields are read-only, and only the Quantity column of
        /// the grid allows editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textWkstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textRequestNum = new DevExpress.XtraEditors.TextEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelChanges = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelRequest = new DevExpress.XtraEditors.SimpleButton();
            this.buttonItemList = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveItem = new DevExpress.XtraEditors.SimpleButton();
            this.mDetailsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDetailsGC = new DevExpress.XtraGrid.GridControl();
            this.mDetailsGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textScan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRequestNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailsGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(82, 12);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreName.Size = new System.Drawing.Size(205, 20);
            this.textStoreName.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Store Name";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Wkst Name";
            // 
            // textWkstName
            // 
            this.textWkstName.Enabled = false;
            this.textWkstName.Location = new System.Drawing.Point(82, 38);
            this.textWkstName.Name = "textWkstName";
            this.textWkstName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textWkstName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textWkstName.Size = new System.Drawing.Size(205, 20);
            this.textWkstName.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Request Num";
            // 
            // textRequestNum
            // 
            this.textRequestNum.Enabled = false;
            this.textRequestNum.Location = new System.Drawing.Point(82, 64);
            this.textRequestNum.Name = "textRequestNum";
            this.textRequestNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textRequestNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textRequestNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textRequestNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textRequestNum.Size = new System.Drawing.Size(205, 20);
            this.textRequestNum.TabIndex = 4;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(627, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(116, 23);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancelChanges
            // 
            this.buttonCancelChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelChanges.Location = new System.Drawing.Point(627, 41);
            this.buttonCancelChanges.Name = "buttonCancelChanges";
            this.buttonCancelChanges.Size = new System.Drawing.Size(116, 23);
            this.buttonCancelChanges.TabIndex = 7;
            this.buttonCancelChanges.Text = "Cancel Changes";
            this.buttonCancelChanges.Click += new System.EventHandler(this.buttonCancelChanges_Click);
            // 
            // buttonCancelRequest
            // 
            this.buttonCancelRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelRequest.Location = new System.Drawing.Point(627, 70);
            this.buttonCancelRequest.Name = "buttonCancelRequest";
            this.buttonCancelRequest.Size = new System.Drawing.Size(116, 23);
            this.buttonCancelRequest.TabIndex = 8;
            this.buttonCancelRequest.Text = "Cancel Request";
            this.buttonCancelRequest.Click += new System.EventHandler(this.buttonCancelRequest_Click);
            // 
            // buttonItemList
            // 
            this.buttonItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonItemList.Location = new System.Drawing.Point(627, 99);
            this.buttonItemList.Name = "buttonItemList";
            this.buttonItemList.Size = new System.Drawing.Size(116, 23);
            this.buttonItemList.TabIndex = 9;
            this.buttonItemList.Text = "Item List";
            this.buttonItemList.Click += new System.EventHandler(this.buttonItemList_Click);
            // 
            // buttonRemoveItem
            // 
            this.buttonRemoveItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveItem.Location = new System.Drawing.Point(627, 128);
            this.buttonRemoveItem.Name = "buttonRemoveItem";
            this.buttonRemoveItem.Size = new System.Drawing.Size(116, 23);
            this.buttonRemoveItem.TabIndex = 10;
            this.buttonRemoveItem.Text = "Remove Item";
            this.buttonRemoveItem.Click += new System.EventHandler(this.buttonRemoveItem_Click);
            // 
            // mDetailsBS
            // 
            this.mDetailsBS.DataSource = typeof(Model.RequestStockDetail);
            // 
            // mDetailsGC
            // 
            this.mDetailsGC.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.mDetailsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDetailsGC.DataSource = this.mDetailsBS;
            this.mDetailsGC.Location = new System.Drawing.Point(12, 99);
            this.mDetailsGC.MainView = this.mDetailsGV;
            this.mDetailsGC.Name = "mDetailsGC";
            this.mDetailsGC.Size = new System.Drawing.Size(609, 365);
            this.mDetailsGC.TabIndex = 11;
            this.mDetailsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDetailsGV});
            // 
            // mDetailsGV
            // 
            this.mDetailsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colQuantity});
            this.mDetailsGV.GridControl = this.mDetailsGC;
            this.mDetailsGV.Name = "mDetailsGV";
            this.mDetailsGV.OptionsView.ShowDetailButtons = false;
            this.mDetailsGV.OptionsView.ShowGroupPanel = false;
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
            // textScan
            // 
            this.textScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textScan.Location = new System.Drawing.Point(503, 73);
            this.textScan.Name = "textScan";
            this.textScan.Size = new System.Drawing.Size(118, 20);
            this.textScan.TabIndex = 12;
            this.textScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textScan_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(449, 76);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Scan Item";
            // 
            // xRequestStockEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 476);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textScan);
            this.Controls.Add(this.mDetailsGC);
            this.Controls.Add(this.buttonRemoveItem);
            this.Controls.Add(this.buttonItemList);
            this.Controls.Add(this.buttonCancelRequest);
            this.Controls.Add(this.buttonCancelChanges);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textRequestNum);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textWkstName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textStoreName);
            this.Name = "xRequestStockEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Request Stock";
            this.Load += new System.EventHandler(this.xRequestStockEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRequestNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailsGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
