/*
 * Builds the dialog in code: a large status label, green for "Approved" or "Success" and red
 * otherwise, a detail label with the reason plus any amount, balance and card lines, and an OK
 * button. ShowForm logs the response through cEpsLogging, then shows the dialog modally and
 * disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.EpsClasses
{
    // Shows the processor's answer to the cashier; an approval closes itself after a few seconds.
    public class xEPSResponseBox : XtraForm
    {
        readonly Timer closeTimer = new Timer();

        public xEPSResponseBox(cCardResponse pResponse)
        {
            Text = "Card Transaction";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(360, 170);
            // The match is exact and case-sensitive, so a status such as "APPROVED" counts as not
            // approved and the dialog stays open.
            bool approved = pResponse.CmdStatus == "Approved" || pResponse.CmdStatus == "Success";
            LabelControl status = new LabelControl { Name = "labelStatus", Text = pResponse.CmdStatus, Location = new Point(15, 15) };
            status.Font = new Font(Font.FontFamily, 16, FontStyle.Bold);
            status.ForeColor = approved ? Color.DarkGreen : Color.DarkRed;
            string detail = pResponse.ReasonText;
            if (pResponse.Amount != "") detail += Environment.NewLine + "Amount: " + pResponse.Amount;
            if (pResponse.Balance != "") detail += Environment.NewLine + "Balance: " + pResponse.Balance;
            if (pResponse.CardNum != "") detail += Environment.NewLine + pResponse.CardType + " " + pResponse.CardNum;
            LabelControl text = new LabelControl { Name = "labelText", Text = detail, Location = new Point(15, 55), AutoSize = true };
            SimpleButton ok = new SimpleButton { Name = "buttonOk", Text = "OK", Location = new Point(265, 130), Size = new Size(80, 28), DialogResult = DialogResult.OK };
            Controls.Add(status); Controls.Add(text); Controls.Add(ok);
            AcceptButton = ok;
            if (approved)
            {
                // The timer starts on Shown, so the three seconds count from when the dialog
                // appears; Close then ends ShowDialog.
                closeTimer.Interval = 3000;
                closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
                Shown += (s, e) => closeTimer.Start();
            }
        }

        public static void ShowForm(cCardResponse pResponse)
        {
            // A null response shows nothing and is not logged.
            if (pResponse == null) return;
            cEpsLogging.WriteLogEntry("Response: " + pResponse.CmdStatus + " " + pResponse.ReasonText);
            using (xEPSResponseBox f = new xEPSResponseBox(pResponse)) f.ShowDialog();
        }

        /// <summary>
        /// The close timer is disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) closeTimer.Dispose(); base.Dispose(disposing); }
    }
}
