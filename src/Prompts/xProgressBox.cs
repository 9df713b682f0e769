/*
 * Modeless progress window with a bar, a percentage and a detail line, fed either a detail text
 * alone or a count out of a total. Each update catches and logs its own exceptions, so a display
 * fault never breaks the work being reported.
 */
using System;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Prompts
{
    public partial class xProgressBox : DevExpress.XtraEditors.XtraForm
    {
        public xProgressBox()
        {
            InitializeComponent();
            progressBarControl1.Position = 0;
            labelProgress.Text = "0%";
            labelDetail.Text = "";
        }

        public void UpdateProgress(string pDetail)
        {
            try
            {
                if (labelDetail.Text != pDetail)
                    labelDetail.Text = pDetail;
                
                // Repaints at once rather than waiting for the message loop to run.
                this.Refresh();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        
        public void UpdateProgress(int count, int countTotal)
        {     
            this.UpdateProgress(count, countTotal, "");
        }

        public void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                bool detailChanged = labelDetail.Text != pDetail;
                if (detailChanged)
                    labelDetail.Text = pDetail;

                // A zero total would divide by zero, so the bar stays where it is and only the
                // detail text is kept.
                if (countTotal == 0)
                {
                    if (detailChanged)
                        this.Refresh();
                    return;
                }

                // Percent is count over total times 100, so 1 of 4 gives 0.25 and then 25; the
                // window repaints only when that percentage or the detail text moves.
                decimal value = cConvert.ToDecimal(count) / cConvert.ToDecimal(countTotal);
                value = value*100;
                int newPosition = cConvert.ToInt(value);
                if (newPosition != progressBarControl1.Position)
                {
                    progressBarControl1.Position = newPosition;
                    labelProgress.Text = newPosition + "%";
                    this.Refresh();
                }
                else if (detailChanged)
                    this.Refresh();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
