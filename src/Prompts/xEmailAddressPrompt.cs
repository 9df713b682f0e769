/*
 * Shows a modal prompt where the user confirms or edits an email address supplied by the caller.
 * ShowForm clears the static mReturn, shows the dialog and returns what the buttons stored: the
 * typed text on Accept, or an empty string on Cancel.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using System;

namespace FrontEndV1_4.Prompts
{
    public partial class xEmailAddressPrompt : XtraForm
    {
        // Constructor
        public xEmailAddressPrompt(string emailAddress)
        {
            InitializeComponent();
            textEmailAddress.Text = emailAddress;
        }

        public static string mReturn;

        public static string ShowForm(string emailAddress)
        {
            // Display the form in Modal state.
            mReturn = "";
            xEmailAddressPrompt displayForm = new xEmailAddressPrompt(emailAddress);
            displayForm.ShowDialog();
            displayForm.Dispose();

            // Return the status of the xEmail Address Prompt Form.
            return mReturn;
        }

        private void xEmailAddressPrompt_Load(object sender, EventArgs e)
        {
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // The text is returned as typed with no format check; an empty field returns an empty
            // string, the same as Cancel.
            mReturn = this.textEmailAddress.Text;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = "";
            this.Close();
        }
    }
}
