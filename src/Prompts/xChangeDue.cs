/*
 * Shows the change owed in a modal dialog that closes on a click on the form or either large
 * label, or when the timer countdown runs out; callers can switch the lower label between a saving
 * notice and a continue prompt.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    public partial class xChangeDue : DevExpress.XtraEditors.XtraForm
    {
        private decimal ChangeDue;
        private int timerStart = 300;
        private int timerCurrent = 300;

        private const string txtSaving = "Saving........";
        private const string txtContinue = "Click Anywhere to Continue.";

        /// <summary>
        /// Timer ticks left before auto-close; at the default 100 ms interval, 300 ticks gives
        /// about thirty seconds.
        /// </summary>
        private int countDown;

        public xChangeDue(decimal changeDue)
        {
            InitializeComponent();

            this.Text = "";
            labelChangeDue.Text = cConvert.ToString(changeDue);

            countDown = 300;
            timer1.Start();
        }
        /// <summary>
        /// Zero change skips the dialog entirely; otherwise ShowDialog blocks until a click or the
        /// countdown closes it.
        /// </summary>
        public static void ShowForm(decimal changeDue)
        {
            if (changeDue != 0)
            {
                xChangeDue form = new xChangeDue(changeDue);
                form.ShowDialog();
                form.Dispose();
            }
        }
        /// <summary>
        /// Checks before decrementing, so the form closes on tick 301, once the count has reached
        /// 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (countDown <= 0)
            {
                Close();
            }
            countDown--;
        }
        private void xChangeDue_Click(object sender, EventArgs e)
        {
            Close();
        }
        public void SetSavingLabel(bool isVisible)
        {
            labelSaving.Visible = true;
            if (isVisible)
                labelSaving.Text = txtSaving;
            else
                labelSaving.Text = txtContinue;

            labelSaving.Refresh();
        }
        public void SetChangeDue(decimal changedue)
        {
            ChangeDue = changedue;
        }
    }
}
