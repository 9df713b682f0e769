/*
 * Shows the active security roles in a read-only DevExpress grid inside a modal dialog, with Add,
 * Edit and Close buttons. On load the roles are fetched into an entity list bound to the grid, and
 * a persistence checkpoint is taken. Close rolls back to that checkpoint. Add and Edit open the
 * group editor only when the current employee holds the edit-security right.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Reports;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Setup
{
    public class xSecurityGroupList : XtraForm
    {
        private EntityList<Role> mRole;
        private BindingSource mRoleBS;
        private GridControl mRoleGC;
        private GridView mRoleGV;
        private GridColumn colPriorityLevel;
        private GridColumn colName;
        private GridColumn colDescription;
        private SimpleButton buttonClose;
        private SimpleButton buttonEdit;
        private SimpleButton buttonAdd;
        private IContainer components = null;

        public xSecurityGroupList()
        {
            InitializeComponent();
            this.Text = "Security Groups";
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it.
        /// </summary>
        public static void ShowForm()
        {
            xSecurityGroupList frm = new xSecurityGroupList();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xSecurityGroupList_Load(object sender, EventArgs e)
        {
            mRole = new EntityList<Role>();
            mRoleBS.DataSource = mRole;
            mRole.ReplaceRange(cRole.getActive());
            // The snapshot is taken after the roles are loaded, so it is this state that Close
            // later rolls back to.
            cPersMgr.BeginCheckpoint();      //Take snapshot of the database      
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (cEmployee.hasRight("FrontEnd - Security - Edit Security Settings"))
                xSecurityGroupEdit.ShowForm(null);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row handle is mapped to a data-source index because sorting can make
                // grid order differ from list order.
                Role r = mRole[mRoleGV.GetDataSourceRowIndex(mRoleGV.FocusedRowHandle)];
                if (cEmployee.hasRight("FrontEnd - Security - Edit Security Settings"))
                {
                    int priority = cConvert.ToInt(r.PriorityLevel);
                    // Example: a role at level 5 with an employee at level 3 opens the editor,
                    // while a role at level 2 shows the refusal message.
                    if (priority >= cEmployee.PriorityLevel)
                        xSecurityGroupEdit.ShowForm(r);
                    else XtraMessageBox.Show("You do not have access to edit this security group");
                }
            }
            catch (Exception ex)
            {
                // Failures, such as having no focused row, are only logged and are not shown to
                // the user.
                cDebug.log_Exception(ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();      //Rollback to saved point
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disables the title-bar control box and makes every column read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.mRoleBS = new BindingSource(this.components);
            this.mRoleGC = new GridControl();
            this.mRoleGV = new GridView();
            this.colPriorityLevel = new GridColumn();
            this.colName = new GridColumn();
            this.colDescription = new GridColumn();
            this.buttonClose = new SimpleButton();
            this.buttonEdit = new SimpleButton();
            this.buttonAdd = new SimpleButton();
            ((ISupportInitialize)(this.mRoleBS)).BeginInit();
            ((ISupportInitialize)(this.mRoleGC)).BeginInit();
            ((ISupportInitialize)(this.mRoleGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mRoleBS
            // 
            this.mRoleBS.DataSource = typeof(Role);
            // 
            // mRoleGC
            // 
            this.mRoleGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mRoleGC.DataSource = this.mRoleBS;
            this.mRoleGC.Location = new Point(12, 12);
            this.mRoleGC.MainView = this.mRoleGV;
            this.mRoleGC.Name = "mRoleGC";
            this.mRoleGC.ShowOnlyPredefinedDetails = true;
            this.mRoleGC.Size = new Size(389, 402);
            this.mRoleGC.TabIndex = 3;
            this.mRoleGC.ViewCollection.AddRange(new BaseView[] { this.mRoleGV });
            // 
            // mRoleGV
            // 
            this.mRoleGV.Columns.AddRange(new GridColumn[] { this.colPriorityLevel, this.colName, this.colDescription });
            this.mRoleGV.GridControl = this.mRoleGC;
            this.mRoleGV.Name = "mRoleGV";
            this.mRoleGV.OptionsView.ShowDetailButtons = false;
            this.mRoleGV.OptionsView.ShowGroupPanel = false;
            // 
            // colPriorityLevel
            // 
            this.colPriorityLevel.FieldName = "PriorityLevel";
            this.colPriorityLevel.MaxWidth = 75;
            this.colPriorityLevel.MinWidth = 75;
            this.colPriorityLevel.Name = "colPriorityLevel";
            this.colPriorityLevel.OptionsColumn.AllowEdit = false;
            this.colPriorityLevel.Visible = true;
            this.colPriorityLevel.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 120;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 175;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.Location = new Point(407, 70);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonEdit.Location = new Point(407, 41);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new Size(75, 23);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonAdd.Location = new Point(407, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(75, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // xSecurityGroupList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(494, 426);
            this.ControlBox = false;
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mRoleGC);
            this.MinimumSize = new Size(510, 465);
            this.Name = "xSecurityGroupList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xSecurityGroupList";
            this.Load += new EventHandler(this.xSecurityGroupList_Load);
            ((ISupportInitialize)(this.mRoleBS)).EndInit();
            ((ISupportInitialize)(this.mRoleGC)).EndInit();
            ((ISupportInitialize)(this.mRoleGV)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
