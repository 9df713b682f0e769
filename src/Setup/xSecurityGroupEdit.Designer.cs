namespace FrontEndV1_4.Setup
{
    partial class xSecurityGroupEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mSecCatgBS = new System.Windows.Forms.BindingSource( this.components );
            this.mSecCatgGC = new DevExpress.XtraGrid.GridControl();
            this.mSecCatgGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecCatg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSecRightGC = new DevExpress.XtraGrid.GridControl();
            this.mSecRightGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSecRightBS = new System.Windows.Forms.BindingSource( this.components );
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.spinMaxDiscPerc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriorityLevel = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).BeginInit();
            this.panelControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.textDescription.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.textName.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecCatgBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecCatgGC ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecCatgGV ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecRightGC ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecRightGV ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecRightBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.spinMaxDiscPerc.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.spinPriorityLevel.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add( this.labelControl4 );
            this.panelControl1.Controls.Add( this.spinPriorityLevel );
            this.panelControl1.Controls.Add( this.labelControl3 );
            this.panelControl1.Controls.Add( this.spinMaxDiscPerc );
            this.panelControl1.Controls.Add( this.textDescription );
            this.panelControl1.Controls.Add( this.labelControl2 );
            this.panelControl1.Controls.Add( this.textName );
            this.panelControl1.Controls.Add( this.labelControl1 );
            this.panelControl1.Location = new System.Drawing.Point( 12, 12 );
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size( 245, 119 );
            this.panelControl1.TabIndex = 0;
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point( 61, 31 );
            this.textDescription.Name = "textDescription";
            this.textDescription.Size = new System.Drawing.Size( 179, 20 );
            this.textDescription.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point( 2, 34 );
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size( 53, 13 );
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Description";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point( 61, 5 );
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size( 179, 20 );
            this.textName.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( 28, 8 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 27, 13 );
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Name";
            // 
            // mSecCatgGC
            // 
            this.mSecCatgGC.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.mSecCatgGC.Location = new System.Drawing.Point( 263, 12 );
            this.mSecCatgGC.MainView = this.mSecCatgGV;
            this.mSecCatgGC.Name = "mSecCatgGC";
            this.mSecCatgGC.ShowOnlyPredefinedDetails = true;
            this.mSecCatgGC.Size = new System.Drawing.Size( 162, 407 );
            this.mSecCatgGC.TabIndex = 1;
            this.mSecCatgGC.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSecCatgGV} );
            // 
            // mSecCatgGV
            // 
            this.mSecCatgGV.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecCatg} );
            this.mSecCatgGV.GridControl = this.mSecCatgGC;
            this.mSecCatgGV.Name = "mSecCatgGV";
            this.mSecCatgGV.OptionsView.ShowDetailButtons = false;
            this.mSecCatgGV.OptionsView.ShowGroupPanel = false;
            this.mSecCatgGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler( this.mSecCatgGV_FocusedRowChanged );
            // 
            // colSecCatg
            // 
            this.colSecCatg.Caption = "Category";
            this.colSecCatg.Name = "colSecCatg";
            this.colSecCatg.Visible = true;
            this.colSecCatg.VisibleIndex = 0;
            // 
            // mSecRightGC
            // 
            this.mSecRightGC.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.mSecRightGC.Location = new System.Drawing.Point( 431, 12 );
            this.mSecRightGC.MainView = this.mSecRightGV;
            this.mSecRightGC.Name = "mSecRightGC";
            this.mSecRightGC.ShowOnlyPredefinedDetails = true;
            this.mSecRightGC.Size = new System.Drawing.Size( 298, 407 );
            this.mSecRightGC.TabIndex = 2;
            this.mSecRightGC.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSecRightGV} );
            // 
            // mSecRightGV
            // 
            this.mSecRightGV.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsEnabled,
            this.colRight} );
            this.mSecRightGV.GridControl = this.mSecRightGC;
            this.mSecRightGV.Name = "mSecRightGV";
            this.mSecRightGV.OptionsView.ShowDetailButtons = false;
            this.mSecRightGV.OptionsView.ShowGroupPanel = false;
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.Caption = "Allowed";
            this.colIsEnabled.MaxWidth = 50;
            this.colIsEnabled.MinWidth = 50;
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.Visible = true;
            this.colIsEnabled.VisibleIndex = 0;
            this.colIsEnabled.Width = 50;
            // 
            // colRight
            // 
            this.colRight.Caption = "Right";
            this.colRight.Name = "colRight";
            this.colRight.OptionsColumn.AllowEdit = false;
            this.colRight.Visible = true;
            this.colRight.VisibleIndex = 1;
            this.colRight.Width = 223;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonClose.Location = new System.Drawing.Point( 735, 41 );
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size( 75, 23 );
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler( this.buttonClose_Click );
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonSave.Location = new System.Drawing.Point( 735, 12 );
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size( 75, 23 );
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler( this.buttonSave_Click );
            // 
            // spinMaxDiscPerc
            // 
            this.spinMaxDiscPerc.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.spinMaxDiscPerc.Location = new System.Drawing.Point( 76, 57 );
            this.spinMaxDiscPerc.Name = "spinMaxDiscPerc";
            this.spinMaxDiscPerc.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.spinMaxDiscPerc.Properties.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.spinMaxDiscPerc.Properties.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.spinMaxDiscPerc.Size = new System.Drawing.Size( 65, 20 );
            this.spinMaxDiscPerc.TabIndex = 5;
            this.spinMaxDiscPerc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler( this.spinMaxDiscPerc_EditValueChanging );
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point( 4, 60 );
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size( 66, 13 );
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Max Disc Perc";
            // 
            // spinPriorityLevel
            // 
            this.spinPriorityLevel.EditValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.spinPriorityLevel.Location = new System.Drawing.Point( 76, 84 );
            this.spinPriorityLevel.Name = "spinPriorityLevel";
            this.spinPriorityLevel.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.spinPriorityLevel.Properties.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.spinPriorityLevel.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.spinPriorityLevel.Size = new System.Drawing.Size( 65, 20 );
            this.spinPriorityLevel.TabIndex = 7;
            this.spinPriorityLevel.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler( this.spinPriorityLevel_EditValueChanging );
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point( 8, 87 );
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size( 62, 13 );
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Priority Level";
            // 
            // xSecurityGroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 822, 431 );
            this.ControlBox = false;
            this.Controls.Add( this.buttonSave );
            this.Controls.Add( this.buttonClose );
            this.Controls.Add( this.mSecRightGC );
            this.Controls.Add( this.mSecCatgGC );
            this.Controls.Add( this.panelControl1 );
            this.MinimumSize = new System.Drawing.Size( 838, 470 );
            this.Name = "xSecurityGroupEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSecurityGroupEdit";
            this.Load += new System.EventHandler( this.xSecurityGroupEdit_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).EndInit();
            this.panelControl1.ResumeLayout( false );
            this.panelControl1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.textDescription.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.textName.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecCatgBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecCatgGC ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecCatgGV ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecRightGC ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecRightGV ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mSecRightBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.spinMaxDiscPerc.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.spinPriorityLevel.Properties ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textDescription;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource mSecCatgBS;
        private DevExpress.XtraGrid.GridControl mSecCatgGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSecCatgGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSecCatg;
        private DevExpress.XtraGrid.GridControl mSecRightGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSecRightGV;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colRight;
        private System.Windows.Forms.BindingSource mSecRightBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinMaxDiscPerc;
        private DevExpress.XtraEditors.SpinEdit spinPriorityLevel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
