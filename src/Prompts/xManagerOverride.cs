/*
 * Shows a modal prompt that lets a user authorise an action for which a named right is required.
 * ShowForm clears a static result flag, runs the dialog, disposes it and returns the flag.
 * Credentials come either from typing a username and password (Enter in the password box or the
 * Override button, both through FindEmployee) or from a swipe into the username box whose text
 * starts with the scan-card prefix. Both paths end in EmployeeFound, which sets the flag and
 * closes the form only when the password hash matches and the right check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;


namespace FrontEndV1_4.Prompts
{
    public class xManagerOverride:XtraForm
    {
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        EntityList<Employee> mEmployee;
        /// <summary>
        /// Static so the result can still be read after the instance is disposed; every instance
        /// shares it.
        /// </summary>
        static private bool aReturn = false;
        private string mRight;
        private string cardTrack1;
        LabelControl labelControl3;
        LabelControl labelControl2;
        TextEdit mPassword_TE;
        TextEdit mUsername_TE;
        LabelControl labelControl1;
        SimpleButton mCancelButton;
        SimpleButton mOverrideButton;

        public xManagerOverride(PersistenceManager pPersMgr, string pRight)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Runs after InitializeComponent, so it replaces the designer's caption.
            this.Text = "DaldaRix";		
            mPersMgr = pPersMgr;
            mRight = pRight;
		}

        public static bool ShowForm(PersistenceManager pPersMgr, string pRight)
        {
            // Cleared first so an earlier approval does not carry over into this call.
            aReturn = false;
            xManagerOverride aParent = new xManagerOverride(pPersMgr, pRight);
            // Blocks until Close is called by EmployeeFound or the Cancel handler.
            aParent.ShowDialog();
            aParent.Dispose();

            return aReturn;
        }

        private void xManagerOverride_Load(object sender, EventArgs e)
        {
            mEmployee = new EntityList<Employee>();

        }


        private void FindEmployee()
        {

 
            // If no user is found, nothing is shown and the dialog stays open.
            Employee aUser = cEmployee.getUser_Single(mUsername_TE.Text);

            if (aUser != null)
            {
                EmployeeFound(aUser);
            }
        }

        private void FindUserBySwipeCard()
        {
            RdbQuery cQuery = new RdbQuery(typeof(Model.Employee));
            cQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            cQuery.AddClause(EmployeeDataRow.ScanCardDataEntityColumn, EntityQueryOp.EQ, cardTrack1);

            // CacheOnly searches only entities already loaded in this persistence manager and does
            // not query the database.
            Employee aEmployee = mPersMgr.GetEntity<Employee>(cQuery, QueryStrategy.CacheOnly);

            if (aEmployee != null)
            {
                if (aEmployee.CompanyCode != null)
                {
                    EmployeeFound(aEmployee);
                    return;
                }
            }

            // Reached when no cached employee matches the card data or the match has a null
            // company code.
            string b = "Invalid Swipe";

            DevExpress.XtraEditors.XtraMessageBox.Show(b);
        }

        private void EmployeeFound(Employee mUser)
        {
            // The typed password is MD5-hashed, and the stored value is trimmed before comparison.
            // CompareTo returns 0 only when the two are equal.
            string mpassword = CryptoFns.MD5HashUTF16ToString(mPassword_TE.Text);
            int strCompare;

            strCompare = mpassword.CompareTo(mUser.Password.ToString().Trim());
            if (strCompare == 0)
            {
                // The rights list comes from cEmployee.secRights rather than from mUser. A
                // sysadmin passes whatever that list holds.
                List<string> aLstRights = cEmployee.secRights;
                if (aLstRights.Contains(mRight)
                    || mUser.IsSysadmin == true)
                {
                    // A wrong password or a missing right leaves the dialog open without any
                    // message.
                    aReturn = true;
                    this.Close();
                }
            }
        }

        private void mUsername_TE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == (char)13)
            {		// Return
                cardTrack1 = mUsername_TE.Text;

                if (cardTrack1.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                {
                    // The box is cleared before the lookup so the swiped text is not left on
                    // screen, and cardTrack1 is reset afterwards.
                    mUsername_TE.Text = "";
                     FindUserBySwipeCard();
                    cardTrack1 = "";

                }
                else
                {
                    mPassword_TE.Focus();
                }
            }
        }

        private void mPassword_TE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {	// Return
                FindEmployee();
            }
        }

        private void mOverrideButton_Click(object sender, EventArgs e)
        {
            FindEmployee();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aReturn = false;
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mPassword_TE = new DevExpress.XtraEditors.TextEdit();
            this.mUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOverrideButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(44, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Password:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(44, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Username:";
            // 
            // mPassword_TE
            // 
            this.mPassword_TE.Location = new System.Drawing.Point(113, 119);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new System.Drawing.Size(100, 20);
            this.mPassword_TE.TabIndex = 11;
            this.mPassword_TE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPassword_TE_KeyPress);
            // 
            // mUsername_TE
            // 
            this.mUsername_TE.Location = new System.Drawing.Point(113, 92);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new System.Drawing.Size(100, 20);
            this.mUsername_TE.TabIndex = 9;
            this.mUsername_TE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mUsername_TE_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(251, 72);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "You do not have the rights to perform \r\nthis function.\r\nEnter the username and pas" +
    "sword of\r\na manager to override.";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Location = new System.Drawing.Point(132, 152);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(104, 64);
            this.mCancelButton.TabIndex = 13;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mOverrideButton
            // 
            this.mOverrideButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mOverrideButton.Appearance.Options.UseFont = true;
            this.mOverrideButton.Location = new System.Drawing.Point(22, 152);
            this.mOverrideButton.Name = "mOverrideButton";
            this.mOverrideButton.Size = new System.Drawing.Size(104, 64);
            this.mOverrideButton.TabIndex = 12;
            this.mOverrideButton.Text = "Override";
            this.mOverrideButton.Click += new System.EventHandler(this.mOverrideButton_Click);
            // 
            // xManagerOverride
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 229);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mPassword_TE);
            this.Controls.Add(this.mUsername_TE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOverrideButton);
            this.MaximumSize = new System.Drawing.Size(286, 267);
            this.MinimumSize = new System.Drawing.Size(286, 267);
            this.Name = "xManagerOverride";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xManagerOverride";
            this.Load += new System.EventHandler(this.xManagerOverride_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
