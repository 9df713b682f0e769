namespace FrontEndV1_4
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabLogin = new DevExpress.XtraTab.XtraTabPage();
            this.panelLogin = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDbNotice = new DevExpress.XtraEditors.LabelControl();
            this.labelNoDatabaseCreated = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tabBlank = new DevExpress.XtraTab.XtraTabPage();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.timerLogin = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateQtys = new System.Windows.Forms.Timer(this.components);
            this.timerVoucherSync = new System.Windows.Forms.Timer(this.components);
            this.bgwVoucherSync = new System.ComponentModel.BackgroundWorker();
            this.bgPing = new System.ComponentModel.BackgroundWorker();
            this.xtraTabControl1.SuspendLayout();
            this.tabLogin.SuspendLayout();
            this.panelLogin.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // xtraTabControl1
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(1024, 768);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabLogin, this.tabBlank });
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xtraTabControl1_KeyPress);
            // tabLogin
            this.tabLogin.Controls.Add(this.panelLogin);
            this.tabLogin.Controls.Add(this.labelStatus);
            this.tabLogin.Controls.Add(this.labelConnectionStatus);
            this.tabLogin.Controls.Add(this.labelLocalDbNotice);
            this.tabLogin.Controls.Add(this.labelNoDatabaseCreated);
            this.tabLogin.Controls.Add(this.panelControl1);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Size = new System.Drawing.Size(1024, 768);
            this.tabLogin.Text = "Login";
            // panelLogin
            this.panelLogin.Controls.Add(this.labelControl4);
            this.panelLogin.Controls.Add(this.labelControl2);
            this.panelLogin.Controls.Add(this.textUsername);
            this.panelLogin.Controls.Add(this.labelControl3);
            this.panelLogin.Controls.Add(this.textPassword);
            this.panelLogin.Controls.Add(this.buttonLogin);
            this.panelLogin.Controls.Add(this.buttonCancel);
            this.panelLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLogin.Location = new System.Drawing.Point(352, 260);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(320, 190);
            this.panelLogin.TabIndex = 0;
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(20, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Please log in";
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Username";
            // textUsername
            this.textUsername.Location = new System.Drawing.Point(110, 48);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(180, 22);
            this.textUsername.TabIndex = 1;
            this.textUsername.Enter += new System.EventHandler(this.textUsername_Enter);
            this.textUsername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUsername_KeyPress);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(20, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Password";
            // textPassword
            this.textPassword.Location = new System.Drawing.Point(110, 86);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(180, 22);
            this.textPassword.TabIndex = 2;
            this.textPassword.Enter += new System.EventHandler(this.textPassword_Enter);
            this.textPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPassword_KeyPress);
            // buttonLogin
            this.buttonLogin.Location = new System.Drawing.Point(110, 130);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(85, 32);
            this.buttonLogin.TabIndex = 3;
            this.buttonLogin.Text = "Login";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // buttonCancel
            this.buttonCancel.Location = new System.Drawing.Point(205, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 32);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // labelStatus
            this.labelStatus.Location = new System.Drawing.Point(352, 470);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            // labelConnectionStatus
            this.labelConnectionStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            // labelLocalDbNotice
            this.labelLocalDbNotice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelLocalDbNotice.Name = "labelLocalDbNotice";
            this.labelLocalDbNotice.Visible = false;
            // labelNoDatabaseCreated
            this.labelNoDatabaseCreated.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelNoDatabaseCreated.Name = "labelNoDatabaseCreated";
            this.labelNoDatabaseCreated.Text = "No database has been created yet.";
            this.labelNoDatabaseCreated.Visible = false;
            // panelControl1
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 200);
            // pictureEdit1
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Name = "pictureEdit1";
            // tabBlank
            this.tabBlank.Name = "tabBlank";
            this.tabBlank.Size = new System.Drawing.Size(1024, 768);
            this.tabBlank.Text = "Blank";
            // timers
            this.timerMain.Interval = 100;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            this.timerLogin.Interval = 100;
            this.timerLogin.Tick += new System.EventHandler(this.timerLogin_Tick);
            this.timerUpdateQtys.Interval = 1000;
            this.timerUpdateQtys.Tick += new System.EventHandler(this.timerUpdateQtys_Tick);
            this.timerVoucherSync.Interval = 300000;
            this.timerVoucherSync.Tick += new System.EventHandler(this.timerVoucherSync_Tick);
            // bgwVoucherSync
            this.bgwVoucherSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVoucherSync_DoWork);
            this.bgwVoucherSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVoucherSync_RunWorkerCompleted);
            // bgPing
            this.bgPing.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgPing_DoWork);
            this.bgPing.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgPing_RunWorkerCompleted);
            // Form1
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.xtraTabControl1);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.xtraTabControl1.ResumeLayout(false);
            this.tabLogin.ResumeLayout(false);
            this.panelLogin.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
