namespace FrontEndV1_4.SalesForms
{
    partial class xPoleDisplay
    {

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.lineDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textTax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridControl1.DataSource = this.lineDataBS;
            this.gridControl1.Location = new System.Drawing.Point(269, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(503, 385);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 354;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.MaxWidth = 100;
            this.gridColumn2.MinWidth = 100;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.MinWidth = 60;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // textSubTotal
            // 
            this.textSubTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textSubTotal.Enabled = false;
            this.textSubTotal.Location = new System.Drawing.Point(189, 403);
            this.textSubTotal.Name = "textSubTotal";
            this.textSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.textSubTotal.Properties.Appearance.Options.UseFont = true;
            this.textSubTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textSubTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSubTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textSubTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSubTotal.Size = new System.Drawing.Size(129, 30);
            this.textSubTotal.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.labelControl5.Location = new System.Drawing.Point(98, 406);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(85, 24);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Sub Total";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(13, 13);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(250, 384);
            this.panelControl1.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(246, 380);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // textTax
            // 
            this.textTax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textTax.Enabled = false;
            this.textTax.Location = new System.Drawing.Point(417, 403);
            this.textTax.Name = "textTax";
            this.textTax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.textTax.Properties.Appearance.Options.UseFont = true;
            this.textTax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTax.Size = new System.Drawing.Size(129, 30);
            this.textTax.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.labelControl2.Location = new System.Drawing.Point(378, 406);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 24);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Tax";
            // 
            // textTotal
            // 
            this.textTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textTotal.Enabled = false;
            this.textTotal.Location = new System.Drawing.Point(643, 403);
            this.textTotal.Name = "textTotal";
            this.textTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.textTotal.Properties.Appearance.Options.UseFont = true;
            this.textTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotal.Size = new System.Drawing.Size(129, 30);
            this.textTotal.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.labelControl3.Location = new System.Drawing.Point(591, 406);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 24);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Total";
            // 
            // xPoleDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 442);
            this.ControlBox = false;
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textTax);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.textSubTotal);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gridControl1);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "xPoleDisplay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xPoleDisplay";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource lineDataBS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit textSubTotal;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.TextEdit textTax;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
