/*
 * Runs a physical inventory count. On load it opens a persistence checkpoint, wraps the current
 * store's active quantity records in cPIModel rows on a background task, and binds them to the
 * full-list and manual grids. Each barcode search adds one to the matched row's PhysCount. Submit
 * writes those counts into the quantity records and saves them, while Close rolls the checkpoint
 * back.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FrontEndV1_4.InvForms
{
    public partial class xInvTakePI : DevExpress.XtraEditors.XtraForm
    {
        #region Privates
        /// <summary>
        /// Holds every loaded row. mCountManual holds a subset of the same instances, so a count
        /// changed in either grid is the one submitted.
        /// </summary>
        List<cPIModel> mInventory;
        List<cPIModel> mCountManual;
        #endregion
        public xInvTakePI()
        {
            InitializeComponent();

            this.Text = "DaldaRix";
        }

        /// <summary>
        /// When the InvPiV2 test setting is on, the other form runs instead. Otherwise this form is
        /// shown modally and disposed once it closes.
        /// </summary>
        public static void ShowForm()
        {
            if (Settings.TestSettings.Default.InvPiV2)
            {
                xInvTakePiV2.ShowForm();
            }
            else
            {
                xInvTakePI frm = new xInvTakePI();
                frm.ShowDialog();
                frm.Dispose();
                GC.Collect();
            }
        }

        private async void xInvTakePI_Load(object sender, EventArgs e)
        {
            // Opened before loading so that buttonClose's RollbackCheckpoint has a point to return
            // to.
            cPersMgr.mPersMgr.BeginCheckpoint();
            // The lists must exist before LoadData fills them on the worker thread.
            InitializeBindingSources();
            await LoadData();
            SetBindingSources();
        }


        #region Data stuff
        private void InitializeBindingSources()
        {
            mInventory = new List<cPIModel>();
            mCountManual = new List<cPIModel>();
        }

        private void SetBindingSources()
        {
            mInventoryBS.DataSource = mInventory;
            mInventoryGV.RefreshData();

            mCountManualBS.DataSource = mCountManual;
            mCountManual_GV.RefreshData();
        }

        private async System.Threading.Tasks.Task LoadData()
        {
            // Records are fetched and wrapped off the UI thread. The binding source is touched
            // only after the await, back on the form's thread.
            await System.Threading.Tasks.Task.Run(() =>
            {
                var inventory = cInvStoreQuantity.getActive_CurrentStore();
                foreach (var record in inventory)
                {
                    mInventory.Add(new cPIModel(record));
                }
            });

            mInventoryBS.DataSource = mInventory;
            mInventoryGV.RefreshData();
        }
        #endregion

        private void buttonSubmitCounts_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you would like to save these changes?", "Continue?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            
            // Only rows that have a physical count and a linked quantity id are saved. Rows never
            // counted are left out.
            var differences = (from x in mInventory
                               where x.PhysCount != null && x.InvQtyId != null
                               select x).ToList();

            //UI before Rules, needed here for manual count qty
            differences.ForEach(x => x.QtyRecord.LocationOHQty = x.PhysCount.Value);

            //Submit
            cPersMgr.SaveChanges_base(differences.Select(x => x.QtyRecord), true);
            this.Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.mPersMgr.RollbackCheckpoint();
            this.Close();
        }

        private void xInvTakePI_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Only the stored item number is trimmed, not the typed text, so stray spaces in the
            // box give no match. If numbers repeat, the first match wins.
            cPIModel item = mInventory.Where(x => x.ItemNumber.Trim() == this.textSearch.Text).FirstOrDefault();
            if (item != null)
            {
                if (tabMain.SelectedTabPage == tabFullList)
                {
                    mInventoryGV.FocusedRowHandle = mInventory.IndexOf(item);
                    mInventoryGV.RefreshData();
                }
                else if (tabMain.SelectedTabPage == tabManual)
                {
                    if(!mCountManual.Contains(item))
                    {
                        mCountManual.Add(item);
                    }
                    mCountManual_GV.RefreshData();
                }

                // One unit per successful search: an uncounted row goes from null to 1, and a row
                // at 3 goes to 4. With no match, nothing changes and the text stays in the box.
                item.PhysCount = (item.PhysCount ?? 0) + 1;

                this.textSearch.Text = String.Empty;
                this.textSearch.Focus();
            }
        }

        private void xInvTakePI_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void mCountManual_GV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A number typed into the manual grid is passed through the same search, which adds or
            // increments the row. Focus then returns to the new-item row, and Escape is sent to
            // cancel the pending edit there.
            if (e.Column == colItemNumber)
            {
                this.textSearch.Text = e.Value.ToString();
                buttonSearch.PerformClick();
                mCountManual_GV.Focus();
                mCountManual_GV.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                mCountManual_GV.FocusedColumn = colItemNumber;
                SendKeys.Send("{ESC}");
            }
        }

        private void mCountManual_GV_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        private void mCountManual_GV_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
            bool isNewItemRow = view.IsNewItemRow(e.RowHandle);
            object cell = view.GetRowCellValue(e.RowHandle, colItemNumber);
        }

        private void mCountManual_GV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }
    }
}
