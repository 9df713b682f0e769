/*
 * Shows a modal two-date prompt seeded from a result object that starts at today. Continue copies
 * both days into it and accepts only when the end is not before the start, and Cancel marks it
 * declined. ShowForm returns that same object after the form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Filters
{
    // Asks for a report's start and end day (both today at first); isContinue tells Continue from Cancel.
    public class xDateStartEnd : XtraForm
    {
        private DateEdit dateEditStart;
        private DateEdit dateEditEnd;
        private SimpleButton buttonContinue;
        private SimpleButton buttonCancel;
        private readonly cDateRange mResult = new cDateRange(DateTime.Today, DateTime.Today);

        public xDateStartEnd()
        {
            InitializeComponent();
            dateEditStart.DateTime = mResult.StartDate;
            dateEditEnd.DateTime = mResult.EndDate;
        }

        public static cDateRange ShowForm()
        {
            using (var f = new xDateStartEnd())
            {
                f.ShowDialog();
                return f.mResult;
            }
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // The days are stored before the check, so a rejected range is kept in the result
            // while isContinue stays false.
            mResult.StartDate = dateEditStart.DateTime.Date;
            mResult.EndDate = dateEditEnd.DateTime.Date;
            if (mResult.EndDate < mResult.StartDate)
            {
                XtraMessageBox.Show("The end date is before the start date.");
                return;
            }
            mResult.isContinue = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult.isContinue = false;
            Close();
        }

        private void InitializeComponent()
        {
            dateEditStart = new DateEdit { Location = new Point(90, 12), Size = new Size(150, 20), Name = "dateEditStart" };
            dateEditEnd = new DateEdit { Location = new Point(90, 40), Size = new Size(150, 20), Name = "dateEditEnd" };
            buttonContinue = new SimpleButton { Location = new Point(84, 75), Size = new Size(75, 25), Text = "Continue", Name = "buttonContinue" };
            buttonCancel = new SimpleButton { Location = new Point(165, 75), Size = new Size(75, 25), Text = "Cancel", Name = "buttonCancel" };
            buttonContinue.Click += buttonContinue_Click;
            buttonCancel.Click += buttonCancel_Click;
            Controls.AddRange(new Control[] {
                new LabelControl { Location = new Point(12, 15), Text = "Start Date" }, dateEditStart,
                new LabelControl { Location = new Point(12, 43), Text = "End Date" }, dateEditEnd,
                buttonContinue, buttonCancel });
            AcceptButton = buttonContinue;
            CancelButton = buttonCancel;
            ClientSize = new Size(254, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "xDateStartEnd";
            Text = "Select Dates";
        }
    }
}
