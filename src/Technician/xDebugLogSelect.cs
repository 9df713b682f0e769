/*
 * Lets a technician choose an XML log file and passes its path to cDebugLog.ViewDebugLog. The path
 * is held only in the text box, which is filled by typing, by the file picker or by dropping a
 * file, and Continue reads it from there.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace FrontEndV1_4.Technician
{
    public partial class xDebugLogSelect : DevExpress.XtraEditors.XtraForm
    {
        #region Main

        public xDebugLogSelect()
        {
            InitializeComponent();
            this.Text = "DaldaRix";
        }

        public static void ShowForm()
        {
            xDebugLogSelect f = new xDebugLogSelect();
            f.ShowDialog();
            f.Dispose();
        }

        #endregion

        #region Control Events

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mSelectFileButton_Click(object sender, EventArgs e)
        {
            // The picker opens in this fixed folder and lists only .xml files.
            string sPath = @"C:\ProgramData\DaldaRix\Logs\FrontEndV2\";
            openFileDialog1.InitialDirectory = sPath;
            openFileDialog1.Filter = "XML Files (.xml)|*.xml";
            // Cancelling the picker leaves the text box as it was.
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                mFileToImport_TE.Text = openFileDialog1.FileName;
            }
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            // An empty box skips the viewer but still closes the form; no check is made here that
            // the path exists.
            if (mFileToImport_TE.Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                cDebugLog.ViewDebugLog(mFileToImport_TE.Text);
            }
            this.Cursor = Cursors.Default;
            this.Close();
        }

        private void mFileToImport_TE_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string sPath = "";
                string[] ffpaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                // When several files are dropped, only the first path is kept.
                if (ffpaths.Length > 0)
                {
                    sPath = sPath + ffpaths[0];
                    mFileToImport_TE.Text = sPath;
                }
            }
            catch (Exception ex)
            {
                FrontEndV1_4.Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        private void mFileToImport_TE_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data keeps the default effect and cannot
            // be dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
        }

        #endregion

    }
}
