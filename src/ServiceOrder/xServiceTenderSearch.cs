/*
 * Shows payments from service orders and sales orders for a date range in one pivot grid. The
 * form's Load event sets up the lists and then fetches both kinds of payment for mStart..mEnd.
 * Each payment becomes a cDepositData row, and every row goes into the single mDepositData list
 * that feeds the grid through mDepositDataBS. Changing the date range clears that list and loads
 * it again. "View Document" maps the focused grid cell back to its rows in mDepositData.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

using System.Drawing;
using Model;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.ServiceOrder
{
    public class xServiceTenderSearch : XtraForm
    {
        EntityList<ServiceTender> mServiceTender;
        EntityList<SOPayment> mSoPayment;

        /// <summary>
        /// Row positions here must match the grid's list-source indices, because
        /// simpleButton1_Click looks rows up by ListSourceRowIndex. Service tenders are added
        /// first, then sales order payments.
        /// </summary>
        List<cDepositData> mDepositData;

        /// <summary>
        /// mStart and mEnd bound every fetch; only SetDateFilterAlt changes them after
        /// construction.
        /// </summary>
        DateTime mStart;
        DateTime mEnd;

        private System.Windows.Forms.BindingSource mServiceTenderBS;
        private DevExpress.XtraPivotGrid.PivotGridControl mServiceTenderPivot;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUserName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceNumWkst;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private System.Windows.Forms.BindingSource mDepositDataBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocType;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldisCompleted;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the range; nothing is fetched until the Load event runs.
        /// </summary>
        public xServiceTenderSearch(DateTime start, DateTime end)
        {
            InitializeComponent();

            this.Text = "DaldaRix";

            mStart = start;
            mEnd = end;
        }

        /// <summary>
        /// Shows the form modally and disposes it once the dialog closes.
        /// </summary>
        public static void ShowForm(DateTime start, DateTime end)
        {
            xServiceTenderSearch Form = new xServiceTenderSearch(start, end);
            Form.ShowDialog();
            Form.Dispose();
        }

        #region [Binding/Load]
        private void xServiceTenderSearch_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
        }

        /// <summary>
        /// The list must exist before LoadData adds rows, and mDepositDataBS keeps a reference to
        /// this same instance, so later additions reach the grid without rebinding.
        /// </summary>
        void ConfigureBindingSources()
        {
            mServiceTender = new EntityList<ServiceTender>();
            mServiceTenderBS.DataSource = mServiceTender;

            mSoPayment = new EntityList<SOPayment>();

            // Start Off Binding Sources
            mDepositData = new List<cDepositData>();
            mDepositDataBS.DataSource = mDepositData;

        }

        /// <summary>
        /// mDepositData is not cleared here because ProcessData only appends, so any caller that
        /// reloads must clear it first.
        /// </summary>
        void LoadData()
        {
            // Service Side
            mServiceTender.ReplaceRange(cServiceTender.getList(mStart, mEnd));

            // Sales Order Side
            mSoPayment.ReplaceRange(cSOPayment.getList(mStart, mEnd));

            ProcessData();
        }

        /// <summary>
        /// A plain List raises no change notifications, so RefreshData is needed for the grid to
        /// show the rows just added.
        /// </summary>
        void ProcessData()
        {
            foreach (ServiceTender lTender in mServiceTender)
            {
                mDepositData.Add(new cDepositData(lTender));
            }

            foreach (SOPayment lPayment in mSoPayment)
            {
                mDepositData.Add(new cDepositData(lPayment));
            }

            mServiceTenderPivot.RefreshData();

        }
        #endregion [Binding/Load]

        /// <summary>
        /// If the user cancels the dialog (isContinue false), the old range stays in place.
        /// </summary>
        private void SetDateFilterAlt()
        {
            FrontEndV1_4.Filters.cDateRange lpRange = FrontEndV1_4.Filters.xDateStartEnd.ShowForm();
            if (lpRange.isContinue)
            {
                mStart = lpRange.StartDate;
                mEnd = lpRange.getEndDate;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing before reloading prevents duplicates; with 3 tenders and 2 payments the grid
        /// holds 5 rows, but without Clear a reload would leave 10.
        /// </summary>
        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            SetDateFilterAlt();
            mDepositData.Clear();
            LoadData();
        }

        void ViewDocument(cDepositData aDeposit)
        {
            try
            {
                XtraMessageBox.Show("Not yet implemented.");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the focused cell, builds a drill-down source of the rows summed in that cell, and
        /// maps each row back to mDepositData by its list-source index. With zero rows nothing
        /// happens.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Point lFocusedCell = mServiceTenderPivot.Cells.FocusedCell;
            DevExpress.XtraPivotGrid.PivotCellEventArgs lPivotCell = mServiceTenderPivot.Cells.GetCellInfo(lFocusedCell.X, lFocusedCell.Y);
            DevExpress.XtraPivotGrid.PivotDrillDownDataSource lDSource = lPivotCell.CreateDrillDownDataSource();

            // For example, a cell summing two cash payments at one store has RowCount 2 and goes
            // to the selection prompt instead.
            if (lDSource.RowCount == 1)         // Only One - Just Show it.
            {
                cDepositData lDeposit = mDepositData[lDSource[0].ListSourceRowIndex];

                ViewDocument(lDeposit);

            }
            else if (lDSource.RowCount > 1)     // More Than One.
            {
                List<cDepositData> lValues = new List<cDepositData>();

                foreach (DevExpress.XtraPivotGrid.PivotDrillDownDataRow lPivot in lDSource)
                {
                    cDepositData lDep = mDepositData[lPivot.ListSourceRowIndex];
                    lValues.Add(lDep);
                }

                // A null result means no document was chosen, so nothing is shown.
                cDepositData lDesiredDoc = xServiceDepositReportViewPrompt.ShowForm(lValues);

                if (lDesiredDoc != null)
                {
                    ViewDocument(lDesiredDoc);
                }
            }
            else                                // Should Never Happen.
            {

            }
        }

        private void mServiceTenderPivot_PopupMenuShowing(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {

        }

        private void mServiceTenderPivot_CustomFilterPopupItems(object sender, DevExpress.XtraPivotGrid.PivotCustomFilterPopupItemsEventArgs e)
        {
        }

        /// <summary>
        /// Disposing the container also disposes the binding sources created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each FieldName must exactly match a cDepositData property, for example "Username". Row
        /// area order is store, doc type, time, doc name, tender type; Amount is summed in the data
        /// area; user, workstation and isCompleted are hidden in the column area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mServiceTenderPivot = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUserName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceNumWkst = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldisCompleted = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mServiceTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mDepositDataBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderPivot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepositDataBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mServiceTenderPivot
            // 
            this.mServiceTenderPivot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mServiceTenderPivot.DataSource = this.mDepositDataBS;
            this.mServiceTenderPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAmount,
            this.fieldUserName,
            this.fieldTenderType,
            this.fieldTimeStamp,
            this.fieldServiceNumWkst,
            this.fieldWkstName,
            this.fieldStoreName,
            this.fieldDocType,
            this.fieldisCompleted});
            this.mServiceTenderPivot.Location = new System.Drawing.Point(12, 12);
            this.mServiceTenderPivot.LookAndFeel.SkinName = "Office 2010 Blue";
            this.mServiceTenderPivot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mServiceTenderPivot.Name = "mServiceTenderPivot";
            this.mServiceTenderPivot.Size = new System.Drawing.Size(757, 514);
            this.mServiceTenderPivot.TabIndex = 0;
            this.mServiceTenderPivot.CustomFilterPopupItems += new DevExpress.XtraPivotGrid.PivotCustomFilterPopupItemsEventHandler(this.mServiceTenderPivot_CustomFilterPopupItems);
            this.mServiceTenderPivot.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.mServiceTenderPivot_PopupMenuShowing);
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 0;
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            this.fieldAmount.Options.AllowEdit = false;
            // 
            // fieldUserName
            // 
            this.fieldUserName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUserName.AreaIndex = 0;
            this.fieldUserName.Caption = "UserName";
            this.fieldUserName.FieldName = "Username";
            this.fieldUserName.Name = "fieldUserName";
            this.fieldUserName.Options.AllowEdit = false;
            this.fieldUserName.Visible = false;
            // 
            // fieldTenderType
            // 
            this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderType.AreaIndex = 4;
            this.fieldTenderType.FieldName = "TenderType";
            this.fieldTenderType.Name = "fieldTenderType";
            this.fieldTenderType.Options.AllowEdit = false;
            // 
            // fieldTimeStamp
            // 
            this.fieldTimeStamp.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTimeStamp.AreaIndex = 2;
            this.fieldTimeStamp.FieldName = "TimeStamp";
            this.fieldTimeStamp.Name = "fieldTimeStamp";
            this.fieldTimeStamp.Options.AllowEdit = false;
            this.fieldTimeStamp.Width = 160;
            // 
            // fieldServiceNumWkst
            // 
            this.fieldServiceNumWkst.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldServiceNumWkst.AreaIndex = 3;
            this.fieldServiceNumWkst.Caption = "Doc Name";
            this.fieldServiceNumWkst.FieldName = "DocName";
            this.fieldServiceNumWkst.Name = "fieldServiceNumWkst";
            this.fieldServiceNumWkst.Options.AllowEdit = false;
            this.fieldServiceNumWkst.Width = 150;
            // 
            // fieldWkstName
            // 
            this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWkstName.AreaIndex = 0;
            this.fieldWkstName.Caption = "Wkst Name";
            this.fieldWkstName.FieldName = "WkstName";
            this.fieldWkstName.Name = "fieldWkstName";
            this.fieldWkstName.Options.AllowEdit = false;
            this.fieldWkstName.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store Name";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldDocType
            // 
            this.fieldDocType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDocType.AreaIndex = 1;
            this.fieldDocType.FieldName = "DocType";
            this.fieldDocType.Name = "fieldDocType";
            // 
            // fieldisCompleted
            // 
            this.fieldisCompleted.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldisCompleted.AreaIndex = 0;
            this.fieldisCompleted.FieldName = "isCompleted";
            this.fieldisCompleted.Name = "fieldisCompleted";
            this.fieldisCompleted.Options.AllowEdit = false;
            this.fieldisCompleted.Visible = false;
            // 
            // mServiceTenderBS
            // 
            this.mServiceTenderBS.DataSource = typeof(Model.ServiceTender);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Appearance.Options.UseTextOptions = true;
            this.buttonClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonClose.Location = new System.Drawing.Point(775, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDateRange.Appearance.Options.UseTextOptions = true;
            this.buttonDateRange.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonDateRange.Location = new System.Drawing.Point(775, 41);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(75, 43);
            this.buttonDateRange.TabIndex = 2;
            this.buttonDateRange.Text = "Change Date Range";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.Location = new System.Drawing.Point(775, 90);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 39);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "View Document";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mDepositDataBS
            // 
            this.mDepositDataBS.DataSource = typeof(cDepositData);
            // 
            // xServiceTenderSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 538);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mServiceTenderPivot);
            this.Name = "xServiceTenderSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceTenderSearch";
            this.Load += new System.EventHandler(this.xServiceTenderSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderPivot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepositDataBS)).EndInit();
            this.ResumeLayout(false);

        }

    }

    /// <summary>
    /// A flat row that gives both payment sources the same shape, so the pivot can group them
    /// together.
    /// </summary>
    public class cDepositData
    {

        /// <summary>
        /// Takes store, workstation, document number, user and completion from the sales order
        /// header. DocType is "SalesOrder" and DocId comes from SOId.
        /// </summary>
        public cDepositData(SOPayment pPayment)
        {
            StoreName = pPayment.SOHeader.InvGroupName;
            WkstName = pPayment.SOHeader.Workstation;
            DocName = pPayment.SOHeader.SoNumFull;
            TenderType = pPayment.TenderType;
            TimeStamp = pPayment.PaymentDate;
            Amount = pPayment.Amount;
            Username = pPayment.SOHeader.EmployeeUsername;
            DocType = "SalesOrder";
            DocId = pPayment.SOId;
            isCompleted = pPayment.SOHeader.OrderComplete.ToBool();
        }

        /// <summary>
        /// Takes the same fields from the service header. DocType is "ServiceOrder" and DocId comes
        /// from ServiceHeaderId.
        /// </summary>
        public cDepositData(ServiceTender pTender)
        {
            StoreName = pTender.ServiceHeader.StoreName;
            WkstName = pTender.ServiceHeader.WkstName;
            DocName = pTender.ServiceHeader.ServiceNum_Wkst;
            TenderType = pTender.TenderType;
            TimeStamp = pTender.TimeStamp;
            Amount = pTender.Amount;
            Username = pTender.ServiceHeader.EmployeeUserName;
            DocType = "ServiceOrder";
            DocId = pTender.ServiceHeaderId;
            isCompleted = pTender.ServiceHeader.IsComplete.ToBool();

        }

        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public string DocName { get; set; }
        public string TenderType { get; set; }
        public DateTime? TimeStamp { get; set; }
        public decimal? Amount { get; set; }

        public string Username { get; set; }

        public string DocType { get; set; }
        public Int64? DocId { get; set; }

        public bool isCompleted { get; set; }

        
    }




}
