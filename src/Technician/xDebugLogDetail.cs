/*
 * Shows one log entry as read-only text in a modal dialog. ShowForm builds the form around the
 * entry, the Load handler turns the entry's fields into lines in the memo, and Close ends the
 * dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Technician
{
    public partial class xDebugLogDetail : DevExpress.XtraEditors.XtraForm
    {
        #region Main

        /// <summary>
        /// Holds the entry passed to the constructor; only the Load handler reads it, when the form
        /// is shown.
        /// </summary>
        private logEntry bEntry;

        public xDebugLogDetail(logEntry pEntry)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            bEntry = pEntry;
        }

        public static void ShowForm(logEntry pEntry)
        {
            xDebugLogDetail f = new xDebugLogDetail(pEntry);
            f.ShowDialog();
            // ShowDialog does not dispose the form, so it is disposed here once the dialog
            // returns.
            f.Dispose();
        }

        private void xDebugLogDetail_Load(object sender, EventArgs e)
        {
            string msg = "";
            try
            {
                msg = msg + "id= " + bEntry.id;
                msg = msg + System.Environment.NewLine + "timestamp= " + bEntry.timestamp.ToString();
                msg = msg + System.Environment.NewLine + "username= " + bEntry.username;
                msg = msg + System.Environment.NewLine + "source= " + bEntry.source;
                msg = msg + System.Environment.NewLine + "Value= " + bEntry.Value;
            }
            catch (Exception ex)
            {
                FrontEndV1_4.Helper_Classes.cDebug.log_Exception(ex);
            }
            // This line runs even after a caught exception, so the memo then shows the lines built
            // before the failing field.
            memoEntryDetails.Text = msg;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
