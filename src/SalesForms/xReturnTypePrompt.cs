/*
 * Runs a small modal prompt that asks which kind of return to start and gives the choice back as a
 * SalesOptions value. Each button stores its option in the static mReturn and closes the form, and
 * ShowForm returns that field after the dialog is disposed. The form has no control box, so the
 * three buttons are the intended way to close it.
 */
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;

namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Callers use the static ShowForm instead of creating the form themselves.
    /// </summary>
    public class xReturnTypePrompt : DevExpress.XtraEditors.XtraForm
    {
        //=========================================================================================================
        // Designer Initialized Objects
        //---------------------------------------------------------------------------------------------------------

        private static SalesOptions mReturn;

        private DevExpress.XtraEditors.SimpleButton buttonComplex;
        private DevExpress.XtraEditors.SimpleButton buttonSimple;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        //=========================================================================================================


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public xReturnTypePrompt()
        {
            InitializeComponent();
            mReturn = SalesOptions.Cancel;
            this.Text = "Select Return Type";
        }

        //=========================================================================================================
        // Main Code
        //---------------------------------------------------------------------------------------------------------

        public static SalesOptions ShowForm()
        {
            // ShowDialog blocks until a button handler closes the form, so mReturn holds that
            // button's choice.
            var frm = new xReturnTypePrompt();
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++


        private void buttonComplex_Click(object sender, EventArgs e)
        {
            // The "Return with Receipt" button maps to CreateReturn.
            mReturn = SalesOptions.CreateReturn;
            this.Close();
        }

        private void buttonSimple_Click(object sender, EventArgs e)
        {
            // The "Simple Return" button maps to SimpleReturn.
            mReturn = SalesOptions.SimpleReturn;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // An explicit Cancel value lets the caller tell "no return" apart from the two return
            // kinds.
            mReturn = SalesOptions.Cancel;
            this.Close();
        }

        //=========================================================================================================
        //----------------------------------------------------------------------------------------------------------
        //=========================================================================================================




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.buttonComplex = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSimple = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonComplex
            // 
            this.buttonComplex.Appearance.Options.UseTextOptions = true;
            this.buttonComplex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonComplex.Location = new System.Drawing.Point(12, 12);
            this.buttonComplex.Name = "buttonComplex";
            this.buttonComplex.Size = new System.Drawing.Size(75, 43);
            this.buttonComplex.TabIndex = 0;
            this.buttonComplex.Text = "Return with Receipt";
            this.buttonComplex.Click += new System.EventHandler(this.buttonComplex_Click);
            // 
            // buttonSimple
            // 
            this.buttonSimple.Appearance.Options.UseTextOptions = true;
            this.buttonSimple.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSimple.Location = new System.Drawing.Point(93, 12);
            this.buttonSimple.Name = "buttonSimple";
            this.buttonSimple.Size = new System.Drawing.Size(75, 43);
            this.buttonSimple.TabIndex = 1;
            this.buttonSimple.Text = "Simple Return";
            this.buttonSimple.Click += new System.EventHandler(this.buttonSimple_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Options.UseTextOptions = true;
            this.buttonCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCancel.Location = new System.Drawing.Point(174, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 43);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xReturnTypePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 63);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSimple);
            this.Controls.Add(this.buttonComplex);
            this.MaximumSize = new System.Drawing.Size(276, 102);
            this.MinimumSize = new System.Drawing.Size(276, 102);
            this.Name = "xReturnTypePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReturnTypePrompt";
            this.ResumeLayout(false);

        }


        #endregion
    }
}
