/*
 * Runs a modal dialog that collects serial numbers for one stocked item being sold or returned.
 * Each static ShowForm2 overload builds the form, blocks on ShowDialog, disposes it, and returns
 * the static sReturnList; Load gives that list a fresh instance, Accept fills it from the
 * selection and Cancel empties it. Numbers are typed into the new-item row of the left grid and
 * looked up one at a time, or picked by double-click from the right grid of all numbers for the
 * item; double-clicking a selected row moves it back. Return mode accepts sold numbers, flips the
 * right grid's filter and counts the required total upward from a negative quantity. Messages go
 * to one label that a timer hides after a countdown.
 */
using System;
using Model;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace FrontEndV1_4.SalesForms
{
    public class xSalesSNForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stock record whose item number, id and inventory fields drive the database lookups and
        /// the three item labels.
        /// </summary>
        InvStoreQuantity mInvQty = null;
        /// <summary>
        /// Current selection, bound to the left grid through mInvSNBS; its count is compared with
        /// mQty to enable Accept.
        /// </summary>
        EntityList<InvSN> mInvSN = null;
        /// <summary>
        /// Candidate numbers shown in the right grid through mInvSNfullBS; entries move between
        /// this list and mInvSN on double-click.
        /// </summary>
        EntityList<InvSN> mInvSNfull = null;

        /// <summary>
        /// Caller-supplied entries for a return; LoadData loads them into the candidate list when
        /// the list is not empty.
        /// </summary>
        EntityList<InvSN> mInvSNReturn = null;


        /// <summary>
        /// Required count. CheckCount uses its absolute value, so a negative quantity such as -2
        /// still needs two numbers.
        /// </summary>
        decimal mQty = 0;

        static bool sReturn = true;
        /// <summary>
        /// Static, so it is the one result slot shared by every dialog. Load assigns a new list, so
        /// a list handed back by an earlier call is not changed by a later dialog.
        /// </summary>
        static EntityList<InvSN> sReturnList = null;
        /// <summary>
        /// Last serial number captured by the validation handlers and read by the database lookup.
        /// </summary>
        string newSN;
        /// <summary>
        /// Set by CellValueChanging when the Sn cell of the new-item row is edited, so that
        /// CellValueChanged runs a lookup.
        /// </summary>
        bool isNewRow = false;
        /// <summary>
        /// Number of timer ticks a message stays visible. With the default 100 ms Timer interval,
        /// 50 ticks is about five seconds.
        /// </summary>
        int errorTimerCountStart = 50;
        int errorTimerCountdown = 50;
        /// <summary>
        /// Request flag set wherever a message is written; the next tick shows the label and starts
        /// the countdown.
        /// </summary>
        bool errorLabelShow = false;
        bool errorTimerRun = false;
        /// <summary>
        /// True shows only the selection grid; the View button toggles it.
        /// </summary>
        private bool isFormSmall = true;

        // If return receipt - allow to add
        // existing to returnlist

        private bool isReturnReceipt = false;

        public xSalesSNForm(InvStoreQuantity aInvQty, decimal aQty)
        {
            InitializeComponent();

            Text = "RealTimePOS";
            Text += " - Enter Serial Number";

            // Set member variables
            mInvQty = aInvQty;
            mQty = aQty;
        }

        /// <summary>
        /// A receipt type of 1 turns on return mode. A null type compares false, so it gives a
        /// normal sale.
        /// </summary>
        public xSalesSNForm(InvStoreQuantity aInvQty, decimal aQty, long? pReceiptType)
        {
            InitializeComponent();

            Text = "RealTimePOS";
            Text += " - Enter Serial Number";

            // Set member variables
            mInvQty = aInvQty;
            mQty = aQty;
            if (pReceiptType == 1) isReturnReceipt = true;
        }

        /// <summary>
        /// Supplying a return list always turns on return mode.
        /// </summary>
        public xSalesSNForm(InvStoreQuantity aInvQty, decimal aQty, EntityList<InvSN> aInvSNReturn)
        {
            InitializeComponent();

            Text = "RealTimePOS";
            Text += " - Enter Serial Number";

            // Set member variables
            mInvQty = aInvQty;
            mQty = aQty;
            mInvSNReturn = aInvSNReturn;
            isReturnReceipt = true;
        }

        /// <summary>
        /// ShowDialog returns only after Close, so the static list holds the Accept or Cancel
        /// outcome by the time it is returned.
        /// </summary>
        public static EntityList<InvSN> ShowForm2(InvStoreQuantity aInvQty, decimal aQty)
        {
            xSalesSNForm lForm = new xSalesSNForm(aInvQty, aQty);

            lForm.ShowDialog();
            lForm.Dispose();

            return sReturnList;
        }

        public static EntityList<InvSN> ShowForm2(InvStoreQuantity aInvQty, decimal aQty, long? pReceiptType)
        {
            xSalesSNForm lForm = new xSalesSNForm(aInvQty, aQty, pReceiptType);

            lForm.ShowDialog();
            lForm.Dispose();

            return sReturnList;
        }

        public static EntityList<InvSN> ShowForm2(InvStoreQuantity aInvQty, decimal aQty, EntityList<InvSN> aInvSNReturn)
        {
            xSalesSNForm lForm = new xSalesSNForm(aInvQty, aQty, aInvSNReturn);

            lForm.ShowDialog();
            lForm.Dispose();

            return sReturnList;
        }

        /// <summary>
        /// The order matters. The lists must exist before LoadData fills them, and CheckSnCount
        /// sets the required count and the new-row state from the loaded data. The timer starts
        /// last so that messages raised from then on can be shown and hidden.
        /// </summary>
        private void xSalesSNForm_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            SetItemLabels();
            CheckSnCount();
            AdjustFormSize();
            SetDefaultSnFullFilter();

            timer1.Start();
        }

        /// <summary>
        /// Creates and binds both lists and resets the shared result for this dialog.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvSN = new EntityList<InvSN>();
            mInvSNBS.DataSource = mInvSN;

            mInvSNfull = new EntityList<InvSN>();
            mInvSNfullBS.DataSource = mInvSNfull;

            sReturnList = new EntityList<InvSN>();
        }

        private void LoadData()
        {
            // Fills the candidates with the item's stock numbers. A non-empty return list is then
            // passed to ReplaceRange as well, which brings the returned entries in.
            mInvSNfull.ReplaceRange(cInvSn.getList(mInvQty));
            if (mInvSNReturn != null)
            {
                if (mInvSNReturn.Count > 0) mInvSNfull.ReplaceRange(mInvSNReturn);
            }
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // CheckCount compares the absolute quantity with the selection count and writes a
            // message when they differ. On success the selection is copied into the shared result
            // before the dialog closes.
            if (CheckCount())
            {
                sReturnList.ReplaceRange(mInvSN);
                sReturn = true;
                this.Close();
            }
            gridView1.Focus();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Clears the result so the caller receives an empty list on cancel.
            sReturnList.Clear();
            sReturn = false;
            gridView1.Focus();
            this.Close();
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Validate sn number

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // For an existing row, records its Sn value as the current number.
            if (!view.IsNewItemRow(view.FocusedRowHandle))
                newSN = (string)gridView1.GetRowCellValue(e.RowHandle, colSn);
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Captures the editor's value before it is committed. A value that cannot be cast
                // to string leaves an empty number instead of throwing.
                newSN = (string)e.Value;
            }
            catch
            {
                newSN = "";
            }
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only the new-item row can be edited; rows already selected are read-only.
            if (!view.IsNewItemRow(view.FocusedRowHandle))
                e.Cancel = true;
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colSn)
            {
                if (e.RowHandle == GridControl.NewItemRowHandle)
                    isNewRow = true;
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isNewRow)
            {
                // Looks up the typed number, then refocuses the new-item row. BeginInvoke defers
                // reopening the editor in the first column until the grid has finished handling
                // the current change, so the next number can be typed at once.
                TestForExistingSerialNumberAlt();
                gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                BeginInvoke(new MethodInvoker(() => {
                    this.gridView1.FocusedColumn = this.gridView1.VisibleColumns[0];
                    this.gridView1.ShowEditor();
                }));
            }
            CheckSnCount();
        }

        private void TestForExistingSerialNumber()
        {
            int index;
            if (mInvSN.Count == mQty)
            {
                string msg = "You cannot enter any more Serial Numbers.";
                this.labelControl2.Text = msg;
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else
            {
                index = mInvSNBS.Find("Sn", newSN);
                if (index >= 0)
                {
                    this.labelControl2.Text = "Serial Number already selected.";
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                }
                else
                {
                    index = mInvSNfullBS.Find("Sn", newSN);
                    if (index >= 0)
                    {
                        InvSN lInvSN = mInvSNfull[index];
                        
                        if (lInvSN.IsSold.Value && !isReturnReceipt)
                        {
                            this.labelControl2.Text = "Serial Number has already been sold.";
                            errorTimerCountdown = errorTimerCountStart;
                            errorLabelShow = true;

                            return;
                        }
                        else
                        {
                            // Add the InvSN first
                            mInvSN.Add(lInvSN);
                        }
                        
                    }
                    else
                    {
                        if (!isReturnReceipt)
                        {
                            this.labelControl2.Text = "Serial Number does not exist.";
                            errorTimerCountdown = errorTimerCountStart;
                            errorLabelShow = true;
                        }
                    }
                    CheckSnCount();
                }
            }
            
        }

        /// <summary>
        /// Checks, in order, that the selection is not full, that the number is not already
        /// selected (BindingSource.Find on the Sn property), and then fetches the entry from the
        /// database by item number, stock id and serial. A sold entry is refused unless in return
        /// mode. A missing entry shows a message only outside return mode; in return mode nothing
        /// is added and nothing is shown. Exceptions are logged and no entry is added.
        /// </summary>
        private void TestForExistingSerialNumberAlt()
        {
            int index;
            if (mInvSN.Count == mQty)
            {
                string msg = "You cannot enter any more Serial Numbers.";
                this.labelControl2.Text = msg;
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else
            {
                index = mInvSNBS.Find("Sn", newSN);
                if (index >= 0)
                {
                    this.labelControl2.Text = "Serial Number already selected.";
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                }
                else
                {
                    // Get single from database instead
                    try
                    {
                        InvSN lInvSN = cInvSn.getSingle(mInvQty.ItemNum, mInvQty.Id, newSN);

                        if (lInvSN != null)
                        {
                            // Comparing the nullable flag with true treats a null IsSold as not
                            // sold.
                            if (lInvSN.IsSold == true && !isReturnReceipt)
                            {
                                this.labelControl2.Text = "Serial Number has already been sold.";
                                errorTimerCountdown = errorTimerCountStart;
                                errorLabelShow = true;

                                return;
                            }
                            else
                            {
                                // Add the InvSN first
                                mInvSN.Add(lInvSN);
                            }

                        }
                        else
                        {
                            if (!isReturnReceipt)
                            {
                                this.labelControl2.Text = "Serial Number does not exist.";
                                errorTimerCountdown = errorTimerCountStart;
                                errorLabelShow = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
            }
            
        }

        /// <summary>
        /// Moves the focused right-grid entry into the selection after three guards: room left, not
        /// already present (IndexOf), and not sold unless in return mode. Each guard writes its
        /// message and returns without moving anything.
        /// </summary>
        private void AddSnFromList()
        {
            try
            {
                if (mInvSN.Count == mQty)
                {
                    string msg = "You cannot select any more Serial Numbers.";
                    this.labelControl2.Text = msg;
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                    return;
                }

                InvSN lInvSN = (InvSN)mInvSNfullBS.Current;
                int index = mInvSN.IndexOf(lInvSN);
                if (index >= 0)
                {
                    this.labelControl2.Text = "Serial Number already selected.";
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                    return;
                }

                // isReturnReceipt allows sn to be added to receipt
                if (isReturnReceipt == false)
                {
                    if (lInvSN.IsSold.Value == true)
                    {
                        this.labelControl2.Text = "Serial Number has already been sold.";
                        errorTimerCountdown = errorTimerCountStart;
                        errorLabelShow = true;
                        return;
                    }
                }

                mInvSN.Add(lInvSN);
                mInvSNfull.Remove(lInvSN);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Moves the focused selected entry back to the top of the candidate list. Outside return
        /// mode a sold entry stays selected.
        /// </summary>
        private void RemoveSnFromList()
        {
            try
            {
                if (mInvSN.Count == 0)
                {
                    string msg = "There are no SNs to remove";
                    this.labelControl2.Text = msg;
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                    return;
                }

                InvSN lInvSN = (InvSN)mInvSNBS.Current;
                
                if (isReturnReceipt == false)
                {
                    if (lInvSN.IsSold.Value == true)
                    {
                        this.labelControl2.Text = "Serial Number has already been sold.";
                        errorTimerCountdown = errorTimerCountStart;
                        errorLabelShow = true;
                        return;
                    }
                }
                
                mInvSNfull.Insert(0, lInvSN);
                mInvSN.Remove(lInvSN);

                
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Works in two phases: a pending request makes the label visible and starts the countdown,
        /// then each tick counts down by one and the label hides at zero. A new message resets the
        /// countdown and so extends the display.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.errorLabelShow == true)
            {
                this.labelControl2.Visible = true;
                errorTimerRun = true;
                this.errorLabelShow = false;
            }
            if (errorTimerRun == true)
            {
                this.errorTimerCountdown--;
                if (this.errorTimerCountdown <= 0)
                {
                    this.labelControl2.Visible = false;
                    this.errorTimerRun = false;
                }
            }
        }

        private void SetIsSold()
        {
            foreach (InvSN lInvSN in mInvSN)
            {
                lInvSN.IsSold = true;
            }
        }

        /// <summary>
        /// Uses the absolute value of mQty. For example, with mQty = -2 and three numbers selected,
        /// lQty is 2 and the result is "too many".
        /// </summary>
        private bool CheckCount()
        {
            decimal lQty = 0;

            if (mQty < 0)
                lQty -= mQty;
            else
                lQty = mQty;

            string msg = "";
            if (lQty == mInvSN.Count)
                return true;
            else
            {
                if (lQty < mInvSN.Count)
                    msg = "You have entered too many Serial Numbers.";
                else if (lQty > mInvSN.Count)
                    msg = "You have not entered enough Serial Numbers.";

                this.labelControl2.Text = msg;
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
                return false;
            }


        }

        /// <summary>
        /// Removes the entry at the selection's binding position from the selection only; it is not
        /// put back into the candidate list.
        /// </summary>
        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            if (mInvSNBS.Position >= 0)
                mInvSN.RemoveAt(mInvSNBS.Position);
            CheckSnCount();
            gridView1.Focus();
        }

        private void SetItemLabels()
        {
            this.xItemName.Text = mInvQty.Inventory.Description;
            this.xItemSize.Text = mInvQty.Inventory.Size;
            this.xItemAttribute.Text = mInvQty.Inventory.Attribute;
        }

        /// <summary>
        /// Shows how many numbers are still needed. A sale counts down (3 - 1 = 2 remaining). A
        /// return adds the count to a negative quantity (-2 + 1 = -1, then 0). Convert.ToInt32
        /// rounds a fractional quantity. At zero, Accept is enabled and the new-item row is hidden
        /// so no more numbers can be typed.
        /// </summary>
        private void CheckSnCount()
        {
            int lReqSN = 0;
            if (isReturnReceipt)
                lReqSN = Convert.ToInt32(mQty) + mInvSN.Count;
            else
                lReqSN = Convert.ToInt32(mQty) - mInvSN.Count;
            this.lReqSnCount.Text = lReqSN.ToString();

            if (lReqSN == 0)
            {
                mAcceptButton.Enabled = true;
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            }
            else
            {
                mAcceptButton.Enabled = false;
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            }
        }

        /// <summary>
        /// The narrow width hides the candidate grid and its caption. The form is recentred because
        /// the width has changed.
        /// </summary>
        private void AdjustFormSize()
        {
            if (isFormSmall)
            {
                this.Width = 417;
                this.mInvSnFullGC.Visible = false;
                this.mInvSnFullLabel.Visible = false;
                // Collapse form
            }
            else
            {
                this.Width = 734;
                this.mInvSnFullGC.Visible = true;
                this.mInvSnFullLabel.Visible = true;
                // Expand form
            }

            this.CenterToScreen();
        }

        private void mViewButton_Click(object sender, EventArgs e)
        {
            if (isFormSmall)
                this.isFormSmall = false;
            else
                this.isFormSmall = true;

            AdjustFormSize();
        }

        /// <summary>
        /// Recounting after the move keeps the required-count label and Accept in step.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            AddSnFromList();
            CheckSnCount();
        }

        /// <summary>
        /// Columns[1] is the IsSold column, because the Sn column is added first. The sold filter
        /// assigned in return mode replaces the default "not sold" filter.
        /// </summary>
        private void SetDefaultSnFullFilter()
        {
            DevExpress.XtraGrid.Columns.GridColumn col = gridView3.Columns[1];

            col.FilterInfo = new ColumnFilterInfo(ColumnFilterType.Value, null, "[IsSold] = False", "Not Sold");
            if (isReturnReceipt)
            {
                col.FilterInfo = new ColumnFilterInfo(ColumnFilterType.Value, null, "[IsSold] = True", "Sold");
            }
        }

        /// <summary>
        /// Moves the double-clicked selected entry back and then recounts.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            RemoveSnFromList();
            CheckSnCount();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so this branch runs only if something
            // else sets it.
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
            this.colIsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvSNBS = new System.Windows.Forms.BindingSource();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mInvSNfullBS = new System.Windows.Forms.BindingSource();
            this.timer1 = new System.Windows.Forms.Timer();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.xItemAttribute = new DevExpress.XtraEditors.LabelControl();
            this.xItemSize = new DevExpress.XtraEditors.LabelControl();
            this.xItemName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lReqSnCount = new DevExpress.XtraEditors.LabelControl();
            this.mViewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSnFullGC = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mInvSnFullLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNfullBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnFullGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsSold
            // 
            this.colIsSold.Caption = "IsSold";
            this.colIsSold.FieldName = "IsSold";
            this.colIsSold.Name = "colIsSold";
            this.colIsSold.OptionsColumn.AllowEdit = false;
            this.colIsSold.Visible = true;
            this.colIsSold.VisibleIndex = 1;
            this.colIsSold.Width = 57;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(166, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "This item requires a Serial Number.\r\nEnter the Serial Number below.";
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Location = new System.Drawing.Point(632, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 66);
            this.mAcceptButton.TabIndex = 1;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(632, 84);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 66);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.DataSource = this.mInvSNBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 139);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(305, 417);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colSn
            // 
            this.colSn.Caption = "Sn";
            this.colSn.FieldName = "Sn";
            this.colSn.Name = "colSn";
            this.colSn.Visible = true;
            this.colSn.VisibleIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.Visible = false;
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveButton.Location = new System.Drawing.Point(632, 156);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(75, 66);
            this.mRemoveButton.TabIndex = 5;
            this.mRemoveButton.Text = "Remove SN";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // xItemAttribute
            // 
            this.xItemAttribute.Location = new System.Drawing.Point(12, 85);
            this.xItemAttribute.Name = "xItemAttribute";
            this.xItemAttribute.Size = new System.Drawing.Size(71, 13);
            this.xItemAttribute.TabIndex = 8;
            this.xItemAttribute.Text = "xItemAttribute";
            // 
            // xItemSize
            // 
            this.xItemSize.Location = new System.Drawing.Point(12, 65);
            this.xItemSize.Name = "xItemSize";
            this.xItemSize.Size = new System.Drawing.Size(47, 13);
            this.xItemSize.TabIndex = 7;
            this.xItemSize.Text = "xItemSize";
            // 
            // xItemName
            // 
            this.xItemName.Location = new System.Drawing.Point(12, 45);
            this.xItemName.Name = "xItemName";
            this.xItemName.Size = new System.Drawing.Size(55, 13);
            this.xItemName.TabIndex = 6;
            this.xItemName.Text = "xItemName";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(229, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Req. SNs:";
            // 
            // lReqSnCount
            // 
            this.lReqSnCount.Location = new System.Drawing.Point(228, 33);
            this.lReqSnCount.Name = "lReqSnCount";
            this.lReqSnCount.Size = new System.Drawing.Size(63, 13);
            this.lReqSnCount.TabIndex = 10;
            this.lReqSnCount.Text = "labelControl4";
            // 
            // mViewButton
            // 
            this.mViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mViewButton.Location = new System.Drawing.Point(632, 228);
            this.mViewButton.Name = "mViewButton";
            this.mViewButton.Size = new System.Drawing.Size(75, 66);
            this.mViewButton.TabIndex = 11;
            this.mViewButton.Text = "View SN List";
            this.mViewButton.Click += new System.EventHandler(this.mViewButton_Click);
            // 
            // mInvSnFullGC
            // 
            this.mInvSnFullGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvSnFullGC.DataSource = this.mInvSNfullBS;
            this.mInvSnFullGC.Location = new System.Drawing.Point(323, 139);
            this.mInvSnFullGC.MainView = this.gridView3;
            this.mInvSnFullGC.Name = "mInvSnFullGC";
            this.mInvSnFullGC.Size = new System.Drawing.Size(305, 417);
            this.mInvSnFullGC.TabIndex = 12;
            this.mInvSnFullGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView4});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colIsSold});
            this.gridView3.GridControl = this.mInvSnFullGC;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 35;
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sn";
            this.gridColumn1.FieldName = "Sn";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 227;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.mInvSnFullGC;
            this.gridView4.Name = "gridView4";
            // 
            // mInvSnFullLabel
            // 
            this.mInvSnFullLabel.Location = new System.Drawing.Point(323, 118);
            this.mInvSnFullLabel.Name = "mInvSnFullLabel";
            this.mInvSnFullLabel.Size = new System.Drawing.Size(85, 13);
            this.mInvSnFullLabel.TabIndex = 13;
            this.mInvSnFullLabel.Text = "All Serial Numbers";
            // 
            // xSalesSNForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 568);
            this.ControlBox = false;
            this.Controls.Add(this.mInvSnFullLabel);
            this.Controls.Add(this.mInvSnFullGC);
            this.Controls.Add(this.mViewButton);
            this.Controls.Add(this.lReqSnCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.xItemAttribute);
            this.Controls.Add(this.xItemSize);
            this.Controls.Add(this.xItemName);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.labelControl1);
            this.MinimumSize = new System.Drawing.Size(427, 606);
            this.Name = "xSalesSNForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesSNForm";
            this.Load += new System.EventHandler(this.xSalesSNForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNfullBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnFullGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Binding source for the selection grid; mInvSNBS.Find and mInvSNBS.Position locate
        /// entries in it.
        /// </summary>
        private System.Windows.Forms.BindingSource mInvSNBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSn;
        /// <summary>
        /// Binding source for the candidate grid; its Current entry is what a double-click moves.
        /// </summary>
        private System.Windows.Forms.BindingSource mInvSNfullBS;
        /// <summary>
        /// No Interval is set for this timer, so it ticks at the default 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shared message label; the timer shows and hides it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.LabelControl xItemAttribute;
        private DevExpress.XtraEditors.LabelControl xItemSize;
        private DevExpress.XtraEditors.LabelControl xItemName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Shows the remaining count computed by CheckSnCount.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lReqSnCount;
        private DevExpress.XtraEditors.SimpleButton mViewButton;
        private DevExpress.XtraGrid.GridControl mInvSnFullGC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSold;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl mInvSnFullLabel;

        #endregion
    }
}
