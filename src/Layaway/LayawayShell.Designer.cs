namespace FrontEndV1_4.Layaway
{
    partial class LayawayShell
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayawayShell));
            this.panelDock = new DevExpress.XtraEditors.PanelControl();
            this.bgLayawaySync = new System.ComponentModel.BackgroundWorker();
            this.timerSync = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelDock)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDock
            // 
            this.panelDock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDock.Location = new System.Drawing.Point(0, 0);
            this.panelDock.Name = "panelDock";
            this.panelDock.Size = new System.Drawing.Size(1012, 521);
            this.panelDock.TabIndex = 0;
            // 
            // bgLayawaySync
            // 
            this.bgLayawaySync.WorkerSupportsCancellation = true;
            this.bgLayawaySync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgLayawaySync_DoWork);
            this.bgLayawaySync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgLayawaySync_RunWorkerCompleted);
            // 
            // timerSync
            // 
            this.timerSync.Interval = 120000;
            this.timerSync.Tick += new System.EventHandler(this.timerSync_Tick);
            // 
            // LayawayShell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 521);
            this.Controls.Add(this.panelDock);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LayawayShell.IconOptions.Icon")));
            this.Name = "LayawayShell";
            this.Text = "LayawayShell";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LayawayShell_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelDock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelDock;
        private System.ComponentModel.BackgroundWorker bgLayawaySync;
        private System.Windows.Forms.Timer timerSync;
    }
}
