/*
 * Asks whether to print the receipt and hands the answer back through static fields, because the
 * form is disposed before either static ShowForm method returns. Each ShowForm builds a fresh
 * form, whose constructor resets both results to "no", shows it modally and returns the field its
 * caller wants. A one-second timer counts down from 120 and presses No by itself when the count
 * runs out.
 */
using System;
using System.Windows.Forms;

using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Prompts
{
    public partial class xPrintPromptBasic : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so the answer outlives the disposed form; every new instance resets it, so only
        /// one prompt may be open at a time.
        /// </summary>
        private static cPrintReceiptResult mReturn;
        private static DialogResult mReturn_YesNo;

        public xPrintPromptBasic()
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            mReturn = new cPrintReceiptResult();
            mReturn_YesNo = DialogResult.No;//Default is to return false value (and not show anything.)
        }
        public static cPrintReceiptResult ShowForm()
        {
            xPrintPromptBasic tForm = new xPrintPromptBasic();
            tForm.ShowDialog();
            tForm.Dispose();
            return mReturn;
        }

        public static DialogResult ShowForm_YesNo()
        {
            xPrintPromptBasic tForm = new xPrintPromptBasic();
            tForm.ShowDialog();
            tForm.Dispose();
            return mReturn_YesNo;
        }

        private string closeLabel = "Auto Close in {0} sec";
        private void xPrintPromptBasic_Load(object sender, EventArgs e)
        {
            closeCountdown = 120;//Set closeCountdown to 120 seconds (in the event this window really does lock up/not close itself, it should hopefully auto-close so the staff can continue with the register.)
            labelClose.Text = string.Format(closeLabel, closeCountdown.ToString());
            labelClose.Refresh();

            timerClose.Start();
        }
        private void mYesButton_Click(object sender, EventArgs e)
        {
            mReturn.EmailReceipt = false;
            mReturn.PrintReceipt = true;
            mReturn_YesNo = DialogResult.Yes;
            this.Close();
        }

        private void mNoButton_Click(object sender, EventArgs e)
        {
            mReturn.EmailReceipt = false;
            mReturn.PrintReceipt = false;
            mReturn_YesNo = DialogResult.No;
            this.Close();
        }

        private int closeCountdown;
        /// <summary>
        /// Each tick takes one off the count, so starting from 120 the label reaches 0 on the 120th
        /// tick and the 121st tick stops the timer and answers No, about two minutes in all.
        /// </summary>
        private void timerClose_Tick(object sender, EventArgs e)
        {
            if (closeCountdown <= 0)
            {
                timerClose.Stop();
                this.mNoButton_Click(mNoButton, new EventArgs());
            }
            else
                closeCountdown--;

            labelClose.Text = string.Format(closeLabel, closeCountdown.ToString());
            labelClose.Refresh();
        }
    }
}
