/*
 * Modal dialog that returns the trimmed serial number text when Search or Enter is pressed.
 * Cancel, Escape or closing the window leave mResult at its initial empty string, so a caller
 * cannot tell a cancel from an empty search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    // Asks for a serial number to look up; empty when cancelled.
    public class xSnSearchPrompt : XtraForm
    {
        private TextEdit textSerialNumber;
        private string mResult = "";

        public xSnSearchPrompt()
        {
            InitializeComponent();
        }

        public static string ShowForm()
        {
            using (var f = new xSnSearchPrompt())
            {
                f.ShowDialog();
                return f.mResult;
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            mResult = (textSerialNumber.Text ?? "").Trim();
            Close();
        }

        private void InitializeComponent()
        {
            textSerialNumber = new TextEdit { Location = new Point(100, 12), Size = new Size(180, 20) };
            var buttonSearch = new SimpleButton { Location = new Point(124, 45), Size = new Size(75, 25), Text = "Search" };
            var buttonCancel = new SimpleButton { Location = new Point(205, 45), Size = new Size(75, 25), Text = "Cancel" };
            buttonSearch.Click += buttonSearch_Click;
            buttonCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { new LabelControl { Location = new Point(12, 15), Text = "Serial Number" }, textSerialNumber, buttonSearch, buttonCancel });
            AcceptButton = buttonSearch;
            CancelButton = buttonCancel;
            ClientSize = new Size(294, 82);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "Serial Number Search";
        }
    }
}
