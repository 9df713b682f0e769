/*
 * Shows a modal swipe prompt whose masked text box collects what a keyboard-wedge reader types.
 * Enter hands the text to ReadSwipe, which fills the card info in place and sets the static gift
 * card number, and then the form closes with OK. Manual Entry instead passes the same card info to
 * xSwipeCardManual and copies back its CardNum. ShowFormGC clears the static number, runs one
 * dialog and returns whatever number that run left, so the value is shared by every instance and
 * reflects only the last dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.EpsClasses
{
    // Reads a card from the keyboard-wedge reader (Enter ends a swipe) into cCardInfo, or opens manual entry.
    public class xSwipeCard : XtraForm
    {
        /// <summary>
        /// Filled in place by ReadSwipe and by manual entry, so the caller's object carries the
        /// tracks after the dialog closes.
        /// </summary>
        readonly cCardInfo mCardInfo;
        readonly TextEdit textSwipe = new TextEdit();
        public bool isMercuryWeb;
        /// <summary>
        /// Static, so it outlives the form; ShowFormGC resets it before each dialog, so a cancelled
        /// run returns empty.
        /// </summary>
        static string mGiftCardNum;

        public xSwipeCard(cCardInfo aCardInfo)
        {
            mCardInfo = aCardInfo ?? new cCardInfo();
            Text = "Swipe Card";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(380, 120);
            LabelControl label = new LabelControl { Text = "Swipe the card now, or choose Manual Entry.", Location = new Point(12, 12) };
            textSwipe.Name = "textSwipe";
            textSwipe.Location = new Point(12, 40);
            textSwipe.Size = new Size(356, 22);
            textSwipe.Properties.PasswordChar = '*';
            textSwipe.KeyDown += textSwipe_KeyDown;
            SimpleButton manual = new SimpleButton { Name = "buttonManual", Text = "Manual Entry", Location = new Point(168, 80), Size = new Size(100, 28) };
            manual.Click += buttonManual_Click;
            SimpleButton cancel = new SimpleButton { Name = "buttonCancel", Text = "Cancel", Location = new Point(278, 80), Size = new Size(90, 28), DialogResult = DialogResult.Cancel };
            Controls.Add(label); Controls.Add(textSwipe); Controls.Add(manual); Controls.Add(cancel);
            CancelButton = cancel;
            Shown += (s, e) => textSwipe.Focus();
        }

        public static string ShowFormGC()
        {
            mGiftCardNum = "";
            using (xSwipeCard f = new xSwipeCard(new cCardInfo())) f.ShowDialog();
            return mGiftCardNum;
        }

        void textSwipe_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key before Enter just lands in the box; Enter marks the end of one swipe.
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            ReadSwipe(textSwipe.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        void buttonManual_Click(object sender, EventArgs e)
        {
            xSwipeCardManual.ShowForm(mCardInfo);
            mGiftCardNum = mCardInfo.CardNum;
            DialogResult = mCardInfo.CardNum != "" ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        // Track 1 is %...?, track 2 is ;...?; an encrypting reader appends |-separated fields (encrypted track 2 is the 4th, the key serial number the 10th).
        void ReadSwipe(string data)
        {
            data = data.Trim();
            string[] parts = data.Split('|');
            string clear = parts[0];
            int t1 = clear.IndexOf('%'), t1End = t1 >= 0 ? clear.IndexOf('?', t1) : -1;
            if (t1 >= 0 && t1End > t1) mCardInfo.Track1 = clear.Substring(t1 + 1, t1End - t1 - 1);
            int t2 = clear.IndexOf(';'), t2End = t2 >= 0 ? clear.IndexOf('?', t2) : -1;
            if (t2 >= 0 && t2End > t2) mCardInfo.Track2 = clear.Substring(t2 + 1, t2End - t2 - 1);
            if (parts.Length >= 10) { mCardInfo.EncryptedBlock = parts[3]; mCardInfo.EncryptedKey = parts[9]; }
            else if (mCardInfo.Track2 != "") mCardInfo.EncryptedBlock = mCardInfo.Track2;
            // The number is chosen in this order: track 2 up to '=', else track 1 without leading
            // 'B's up to '^', else every digit of the clear part. For example "12 34-5" gives
            // "12345", and only this last branch also stores the number as CardNum.
            if (mCardInfo.Track2 != "") mGiftCardNum = mCardInfo.Track2.Split('=')[0];
            else if (mCardInfo.Track1 != "") mGiftCardNum = mCardInfo.Track1.TrimStart('B').Split('^')[0];
            else { mGiftCardNum = new string(Array.FindAll(clear.ToCharArray(), char.IsDigit)); mCardInfo.CardNum = mGiftCardNum; }
        }
    }
}
