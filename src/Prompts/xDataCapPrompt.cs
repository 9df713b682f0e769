/*
 * Shows a modal dialog where the cashier picks how a card payment is taken: Swipe, Debit, Manual
 * or Cancel. The choice comes back through static fields. The constructor presets mReturn to
 * "**Cancel**" and Load creates a fresh rAmount. Each button handler logs the choice, sets both
 * results and closes the form. The ShowForm overloads then return mReturn, and ShowForm2 returns
 * rAmount. Load shows the Debit button only for a PIN pad device.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using Model;
using System;
using System.Windows.Forms;

namespace FrontEndV1_4.Prompts
{
    public partial class xDataCapPrompt : XtraForm
    {
        public xDataCapPrompt(string headerText="**DEFAULT**")
        {
            InitializeComponent();
            // The "**DEFAULT**" marker gives the caption "RealTimePOS"; any other header text
            // becomes the caption as given.
            if (headerText=="**DEFAULT**")
                this.Text = "RealTimePOS";
            else
                this.Text = headerText;
            // Preset so that a dialog closed without a button click still reports "**Cancel**".
            mReturn = "**Cancel**";
        }

        /// <summary>
        /// Static so the static ShowForm methods can read it after the form is disposed; every
        /// instance shares it, so each dialog overwrites the last result.
        /// </summary>
        private static string mReturn;
        public static string ShowForm()
        {
            //returns "SecureDevice", "Prompt", "**Cancel**"
            xDataCapPrompt xDataCapPrompt1 = new xDataCapPrompt("**DEFAULT**");
            xDataCapPrompt1.ShowDialog();
            xDataCapPrompt1.Dispose();

            return mReturn;
        }

        public static string ShowForm(bool isPrepaid ,string headerText="**DEFAULT**")
        {
            //returns "SecureDevice", "Prompt", "**Cancel**"
            xDataCapPrompt xDataCapPrompt1 = new xDataCapPrompt(headerText);
            xDataCapPrompt1.usePrepaid = isPrepaid;
            xDataCapPrompt1.ShowDialog();
            xDataCapPrompt1.Dispose();

            return mReturn;
        }

        /// <summary>
        /// Assigned only in Load, so the button handlers can write into it only after the form has
        /// loaded.
        /// </summary>
        private static cDataCapGetAmount rAmount;
        public static cDataCapGetAmount ShowForm2()
        {
            xDataCapPrompt xDataCapPrompt1 = new xDataCapPrompt("**DEFAULT**");
            xDataCapPrompt1.ShowDialog();
            xDataCapPrompt1.Dispose();

            return rAmount;
        }

        private bool usePrepaid = false;
        private void buttonSwipe_Click(object sender, EventArgs e)
        {
            cEpsLogging.WriteLogEntry("User selected Swipe Card");

            mReturn = "SecureDevice";
            // Swipe sets only isSwipe, Debit sets isSwipe and isDebit, and Manual sets neither,
            // each with Proceed true; Cancel clears all three.
            rAmount.isSwipe = true;
            rAmount.isDebit = false;
            rAmount.Proceed = true;
            this.Close();
        }

        private void buttonDebit_Click(object sender, EventArgs e)
        {
            cEpsLogging.WriteLogEntry("User selected Debit Card");

            mReturn = "SecureDevice";
            rAmount.isSwipe = true;
            rAmount.isDebit = true;
            rAmount.Proceed = true;
            this.Close();
        }

        private void buttonManual_Click(object sender, EventArgs e)
        {
            cEpsLogging.WriteLogEntry("User selected Manual Card Entry");

            mReturn = "Prompt";
            rAmount.isSwipe = false;
            rAmount.isDebit = false;
            rAmount.Proceed = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            cEpsLogging.WriteLogEntry("User cancelled Prompt Window");

            mReturn = "**Cancel**";
            rAmount.isSwipe = false;
            rAmount.isDebit = false;
            rAmount.Proceed = false;
            this.Close();
        }

        private void xDataCapPrompt_Load(object sender, EventArgs e)
        {
            rAmount = new cDataCapGetAmount();
            cDataCapSecureDeviceId tSelectedData = cDataCapSecureDevice.FindDevice(DataCapSettings.Default.SecureDeviceId);
            // String.Contains is case-sensitive, so a display name with "pin pad" in lower case
            // takes the else branch and hides Debit.
            if (tSelectedData.DisplayName.Contains("PIN pad"))
            {
                buttonDebit.Visible = true;
            }
            else
            {
                // Shrinks the form to its minimum size; the right-anchored Swipe, Manual and
                // Cancel buttons follow the right edge left into the space of the hidden Debit
                // button.
                this.Width = 334;
                this.Height = 126;
                buttonDebit.Visible = false;
            }
        }
    }
}
