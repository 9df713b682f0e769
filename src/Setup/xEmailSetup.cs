/*
 * Edits the address that outgoing mail is sent from and sends a test message with it. The
 * constructor fills the box from EmailSettings.Default; Save writes the trimmed box back, persists
 * it and closes, while Close discards any edit. Send Test uses the boxes as typed, not the saved
 * setting, so a new address can be tried before it is saved.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Setup
{
    // Setup > Email Setup: the store's sending address (EmailSettings.SmtpEmailAddress), with a
    // test message through the mail server the application configuration names.
    public class xEmailSetup : XtraForm
    {
        private readonly TextEdit textFrom = new TextEdit { Width = 300 };
        private readonly TextEdit textTestTo = new TextEdit { Width = 300 };

        public xEmailSetup()
        {
            Text = "Email Setup";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(340, 220);
            var save = new SimpleButton { Text = "Save" };
            var test = new SimpleButton { Text = "Send Test" };
            var close = new SimpleButton { Text = "Close" };
            var f = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            f.Controls.AddRange(new Control[] { new LabelControl { Text = "Send receipts from (email address)" }, textFrom, new LabelControl { Text = "Send a test message to" }, textTestTo, test, save, close });
            Controls.Add(f);
            textFrom.Text = EmailSettings.Default.SmtpEmailAddress;
            // The trimmed text replaces the setting, and Save() persists it before the form
            // closes; nothing is checked, so an empty box is stored as an empty address.
            save.Click += (s, e) => { EmailSettings.Default.SmtpEmailAddress = textFrom.Text.Trim(); EmailSettings.Default.Save(); Close(); };
            test.Click += buttonTest_Click;
            close.Click += (s, e) => Close();
        }

        public static void ShowForm()
        {
            using (var f = new xEmailSetup()) f.ShowDialog();
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is the address in the box, not EmailSettings, so an unsaved address
                // can be tested; both addresses are trimmed first.
                cEmail.SendEmail("Test message", "This is a test message from the point of sale.", cCompany.CompanyName, textFrom.Text.Trim(), textTestTo.Text.Trim(), false, null, null);
                XtraMessageBox.Show("The test message was sent.", "Email Setup", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // A failed send is logged and its message shown, and the form stays open so the
                // addresses can be corrected and tried again.
                cDebug.log_Exception(ex);
                XtraMessageBox.Show("The test message could not be sent: " + ex.Message, "Email Setup", MessageBoxButtons.OK);
            }
        }
    }
}
