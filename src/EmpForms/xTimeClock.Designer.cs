namespace FrontEndV1_4.EmpForms
{
    partial class xTimeClock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelStoreName = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonClockIn = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClockOut = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEmployee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Current Store:";
            // 
            // labelStoreName
            // 
            this.labelStoreName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelStoreName.Location = new System.Drawing.Point(113, 12);
            this.labelStoreName.Name = "labelStoreName";
            this.labelStoreName.Size = new System.Drawing.Size(101, 16);
            this.labelStoreName.TabIndex = 1;
            this.labelStoreName.Text = "labelStoreName";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(49, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "User";
            // 
            // lookupEmployee
            // 
            this.lookupEmployee.Location = new System.Drawing.Point(77, 34);
            this.lookupEmployee.Name = "lookupEmployee";
            this.lookupEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEmployee.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "User")});
            this.lookupEmployee.Properties.DataSource = this.mEmployeeBS;
            this.lookupEmployee.Properties.DisplayMember = "UserName";
            this.lookupEmployee.Properties.NullText = "[No User Selected]";
            this.lookupEmployee.Properties.ValueMember = "EmployeeId";
            this.lookupEmployee.Size = new System.Drawing.Size(137, 20);
            this.lookupEmployee.TabIndex = 3;
            this.lookupEmployee.EditValueChanged += new System.EventHandler(this.lookupEmployee_EditValueChanged);
            // 
            // buttonClockIn
            // 
            this.buttonClockIn.Location = new System.Drawing.Point(12, 60);
            this.buttonClockIn.Name = "buttonClockIn";
            this.buttonClockIn.Size = new System.Drawing.Size(75, 50);
            this.buttonClockIn.TabIndex = 4;
            this.buttonClockIn.Text = "Clock In";
            this.buttonClockIn.Click += new System.EventHandler(this.buttonClockIn_Click);
            // 
            // buttonClockOut
            // 
            this.buttonClockOut.Location = new System.Drawing.Point(93, 60);
            this.buttonClockOut.Name = "buttonClockOut";
            this.buttonClockOut.Size = new System.Drawing.Size(75, 50);
            this.buttonClockOut.TabIndex = 5;
            this.buttonClockOut.Text = "Clock Out";
            this.buttonClockOut.Click += new System.EventHandler(this.buttonClockOut_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(174, 60);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 50);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xTimeClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 121);
            this.ControlBox = false;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonClockOut);
            this.Controls.Add(this.buttonClockIn);
            this.Controls.Add(this.lookupEmployee);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelStoreName);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(286, 160);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(286, 160);
            this.Name = "xTimeClock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClock";
            this.Load += new System.EventHandler(this.xTimeClock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEmployee.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelStoreName;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookupEmployee;
        private DevExpress.XtraEditors.SimpleButton buttonClockIn;
        private DevExpress.XtraEditors.SimpleButton buttonClockOut;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
