/*
 * Shows a modal three-button choice and returns it to the caller as one of the strings
 * "CurrentDay", "PreviousDay" or "**Cancel**". ShowForm opens the dialog, disposes it, and then
 * reads the static mReturn, which the clicked button's handler set just before calling Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.EpsClasses.GiftCard
{
    public class xGiftCardHostTotalQuestion : XtraForm
    {
        public xGiftCardHostTotalQuestion()
        {
            InitializeComponent();
            Text = "RealTimePOS";
        }

        #region " Properties "
        /// <summary>
        /// Static so the answer outlives the disposed form. It starts as "**Cancel**", and each
        /// button handler overwrites it before closing.
        /// </summary>
        private static string mReturn = "**Cancel**";
        #endregion

        #region " Methods "
        #region +ShowForm+
        /// <summary>
        /// The DialogResult is ignored; the caller receives only the string held in mReturn.
        /// </summary>
        public static string ShowForm()
        {
            mReturn = "**Cancel**";
            xGiftCardHostTotalQuestion xgifthosttotalquestion = new xGiftCardHostTotalQuestion();
            DialogResult result = xgifthosttotalquestion.ShowDialog();
            xgifthosttotalquestion.Dispose();
            return mReturn;
        }
        #endregion

        #region -xGiftCardHostTotalQuestion_Load-
        private void xGiftCardHostTotalQuestion_Load(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region mCancelButton_Click
        /// <summary>
        /// Cancel is reported as the marker string rather than an empty string, so callers compare
        /// the result against "**Cancel**".
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = "**Cancel**";
            Close();
        }
        #endregion

        #region -mCurrentDayButton_Click-
        private void mCurrentDayButton_Click(object sender, EventArgs e)
        {
            mReturn = "CurrentDay";
            Close();
        }
        #endregion

        #region -mPreviousDayButton_Click-
        private void mPreviousDayButton_Click(object sender, EventArgs e)
        {
            mReturn = "PreviousDay";
            Close();
        }
        #endregion
        #endregion
        #region " Generated Code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton mCurrentDayButton;
        private DevExpress.XtraEditors.SimpleButton mPreviousDayButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With the title-bar control box removed and the size fixed, the three buttons are the
        /// form's own way to close it.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCurrentDayButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPreviousDayButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mCurrentDayButton
            // 
            this.mCurrentDayButton.Appearance.Options.UseTextOptions = true;
            this.mCurrentDayButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCurrentDayButton.Location = new System.Drawing.Point(12, 12);
            this.mCurrentDayButton.Name = "mCurrentDayButton";
            this.mCurrentDayButton.Size = new System.Drawing.Size(133, 95);
            this.mCurrentDayButton.TabIndex = 0;
            this.mCurrentDayButton.Text = "Print Current Day Totals";
            this.mCurrentDayButton.Click += new EventHandler(mCurrentDayButton_Click);
            // 
            // mPreviousDayButton
            // 
            this.mPreviousDayButton.Appearance.Options.UseTextOptions = true;
            this.mPreviousDayButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPreviousDayButton.Location = new System.Drawing.Point(151, 12);
            this.mPreviousDayButton.Name = "mPreviousDayButton";
            this.mPreviousDayButton.Size = new System.Drawing.Size(133, 95);
            this.mPreviousDayButton.TabIndex = 1;
            this.mPreviousDayButton.Text = "Print Previous Day Totals";
            this.mPreviousDayButton.Click += new EventHandler(mPreviousDayButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(81, 113);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(133, 95);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new EventHandler(mCancelButton_Click);
            // 
            // xGiftCardHostTotalQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 219);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mPreviousDayButton);
            this.Controls.Add(this.mCurrentDayButton);
            this.MaximumSize = new System.Drawing.Size(314, 257);
            this.MinimumSize = new System.Drawing.Size(314, 257);
            this.Name = "xGiftCardHostTotalQuestion";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xGiftCardHostTotalQuestion";
            this.Load += new System.EventHandler(this.xGiftCardHostTotalQuestion_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
