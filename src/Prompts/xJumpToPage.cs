/*
 * A modal dialog asks for a page number with an integer spinner. Its buttons carry DialogResult
 * values, so a click closes the dialog with that result and needs no handler. ShowForm returns
 * isContinue true only for OK, with pageId read from the spinner; on cancel pageId keeps the
 * current page.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    /// <summary>
    /// The jump result: whether to go on, and which page.
    /// </summary>
    public class cJumpToPage
    {
        public bool isContinue { get; set; }
        public int pageId { get; set; }
    }

    // Asks for the list page to show (pages count from 0, as the lists number them).
    public class xJumpToPage : XtraForm
    {
        SpinEdit spinPage;

        xJumpToPage(int currentPage)
        {
            Text = "Jump to Page"; FormBorderStyle = FormBorderStyle.FixedDialog; StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false; ClientSize = new System.Drawing.Size(260, 90);
            Controls.Add(new LabelControl { Text = "Page", Left = 12, Top = 15 });
            spinPage = new SpinEdit { Left = 60, Top = 12, Width = 185 };
            // With a range of 0 to int.MaxValue and no fractions, the value always fits the int
            // cast in ShowForm.
            spinPage.Properties.MinValue = 0; spinPage.Properties.MaxValue = int.MaxValue; spinPage.Properties.IsFloatValue = false;
            spinPage.EditValue = currentPage;
            Controls.Add(spinPage);
            SimpleButton ok = new SimpleButton { Text = "OK", Left = 70, Top = 50, Width = 85, DialogResult = DialogResult.OK };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Left = 160, Top = 50, Width = 85, DialogResult = DialogResult.Cancel };
            Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }

        public static cJumpToPage ShowForm(int currentPage)
        {
            using (xJumpToPage f = new xJumpToPage(currentPage))
            {
                // pageId is preset, so a cancelled dialog still reports the page the caller was
                // on.
                cJumpToPage r = new cJumpToPage { pageId = currentPage };
                r.isContinue = f.ShowDialog() == DialogResult.OK;
                // The spinner value is converted to a long and then cast to int; the spinner range
                // keeps it within int.
                if (r.isContinue) r.pageId = (int)cConvert.ToInt64(f.spinPage.EditValue);
                return r;
            }
        }
    }
}
