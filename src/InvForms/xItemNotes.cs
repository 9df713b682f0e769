/*
 * Lets the cashier edit the Notes text of one sale line in a modal dialog. Load copies the line's
 * notes into the memo box, and only Save writes the memo text back to the line. Cancel or closing
 * the window leaves Notes unchanged.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace FrontEndV1_4.InvForms
{
    public partial class xItemNotes : XtraForm
    {
        FrontEndV1_4.Helper_Classes.cTempReceiptDetail docDetail;
        
        public xItemNotes(FrontEndV1_4.Helper_Classes.cTempReceiptDetail pDocDetail)
        {
            InitializeComponent();
            this.Text = "Item Notes";
            this.docDetail = pDocDetail;
        }
        public static void ShowForm(FrontEndV1_4.Helper_Classes.cTempReceiptDetail pDocDetail)
        {
            xItemNotes frm = new xItemNotes(pDocDetail);
            // ShowDialog blocks until the form closes, and a closed modal form is not disposed
            // automatically, so Dispose is called here.
            frm.ShowDialog();
            frm.Dispose();
        }
        #region Private mehtods
        private void xItemNotes_Load(object sender, EventArgs e)
        {
            memoNotes.Text = this.docDetail.Notes;
        }
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            this.docDetail.Notes = memoNotes.Text;
            this.Close();
        }
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
