/*
 * Small modal prompts for a new customer's e-mail and phone. The base form adds a labelled box
 * only for each field asked for, stacking them 32 pixels apart with OK and Cancel below. OK runs
 * Check and closes with DialogResult.OK only when it passes. Each subclass fixes which boxes
 * appear and what is required. Its static ShowForm shows the dialog and turns the outcome into the
 * caller's result: a cCustEmailPhone, or a string that is "**Cancel**" on cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.CustForms
{
    /// <summary>
    /// Result of the either-one prompt: isContinue is true only after OK, and both strings are ""
    /// otherwise.
    /// </summary>
    public class cCustEmailPhone
    {
        public bool isContinue { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }

    // New-customer contact prompt: e-mail and/or phone text boxes with OK and Cancel; Check decides whether OK may close.
    public class xCustContactPrompt : XtraForm
    {
        protected TextEdit textEmail, textPhone;
        /// <summary>
        /// eitherOne accepts an e-mail or a phone; without it, needEmail and needPhone each require
        /// their own box.
        /// </summary>
        bool needEmail, needPhone, eitherOne;

        protected xCustContactPrompt(string title, bool email, bool phone, bool either)
        {
            needEmail = email; needPhone = phone; eitherOne = either;
            Text = title; FormBorderStyle = FormBorderStyle.FixedDialog; StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false; ClientSize = new System.Drawing.Size(340, 130);
            int y = 12;
            // y starts at 12 and Row adds 32 per box: with both boxes the buttons sit at 12 + 32 +
            // 32 + 8 = 84, with one box at 52.
            if (email) textEmail = Row("E-mail", ref y);
            if (phone) textPhone = Row("Phone", ref y);
            SimpleButton ok = new SimpleButton { Text = "OK", Left = 150, Top = y + 8, Width = 85 };
            // Cancel closes the form through its DialogResult; OK has none, so the form stays open
            // until Check passes.
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Left = 245, Top = y + 8, Width = 85, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { if (Check()) { DialogResult = DialogResult.OK; Close(); } };
            Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }

        TextEdit Row(string label, ref int y)
        {
            Controls.Add(new LabelControl { Text = label, Left = 12, Top = y + 3 });
            TextEdit t = new TextEdit { Left = 80, Top = y, Width = 250 };
            Controls.Add(t);
            y += 32;
            return t;
        }

        /// <summary>
        /// Gives "" when the box was never created, so Check can test both properties on every
        /// prompt.
        /// </summary>
        protected string Email { get { return textEmail == null ? "" : (textEmail.Text ?? "").Trim(); } }
        protected string Phone { get { return textPhone == null ? "" : (textPhone.Text ?? "").Trim(); } }

        static bool ValidEmail(string s) { int at = s.IndexOf('@'); return at > 0 && s.IndexOf('.', at) > at + 1 && !s.EndsWith("."); }

        /// <summary>
        /// A typed e-mail must be well-formed even where none is required, and that test comes
        /// first. With eitherOne the need flags are not consulted. Only the first failing rule's
        /// message is shown.
        /// </summary>
        bool Check()
        {
            string msg = null;
            if (Email != "" && !ValidEmail(Email)) msg = "Enter a valid e-mail address.";
            else if (eitherOne && Email == "" && Phone == "") msg = "Enter an e-mail address or a phone number.";
            else if (!eitherOne && needEmail && Email == "") msg = "Enter an e-mail address.";
            else if (!eitherOne && needPhone && Phone == "") msg = "Enter a phone number.";
            if (msg != null) XtraMessageBox.Show(msg, Text);
            return msg == null;
        }
    }

    public class xCustEmailPhonePrompt : xCustContactPrompt
    {
        xCustEmailPhonePrompt() : base("Customer E-mail or Phone", true, true, true) { }
        public static cCustEmailPhone ShowForm()
        {
            using (xCustEmailPhonePrompt f = new xCustEmailPhonePrompt())
            {
                bool ok = f.ShowDialog() == DialogResult.OK;
                return new cCustEmailPhone { isContinue = ok, Email = ok ? f.Email : "", Phone = ok ? f.Phone : "" };
            }
        }
    }

    public class xCustEmailPrompt : xCustContactPrompt
    {
        xCustEmailPrompt() : base("Customer E-mail", true, false, false) { }
        // the e-mail entered, or **Cancel**
        public static string ShowForm()
        {
            using (xCustEmailPrompt f = new xCustEmailPrompt()) return f.ShowDialog() == DialogResult.OK ? f.Email : "**Cancel**";
        }
    }

    public class xCustPhonePrompt : xCustContactPrompt
    {
        xCustPhonePrompt() : base("Customer Phone", false, true, false) { }
        /// <summary>
        /// A phone is required here, so OK only returns a non-empty phone, and any other outcome
        /// gives "**Cancel**".
        /// </summary>
        public static string ShowForm()
        {
            using (xCustPhonePrompt f = new xCustPhonePrompt()) return f.ShowDialog() == DialogResult.OK ? f.Phone : "**Cancel**";
        }
    }
}
