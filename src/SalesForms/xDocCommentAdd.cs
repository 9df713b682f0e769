/*
 * Shows a modal dialog for viewing or adding a free-text comment on a service or sales-order
 * header. Each ShowForm overload sets one header and an optional existing comment on a new form,
 * shows it, disposes it and returns the static reloadData flag. With an existing comment the form
 * is read-only and Save is disabled. Saving creates a DocComment for whichever header was set. It
 * is written to the database straight away only when that header is not newly added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;


namespace FrontEndV1_4.SalesForms
{
    public partial class xDocCommentAdd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only one of the two headers is set per form; buttonSave_Click checks the service header
        /// first.
        /// </summary>
        private ServiceHeader bServiceHeader;
        private SOHeader bSoHeader;
        private DocComment bComment;
        /// <summary>
        /// Static so the result can be read after the form is disposed; reset to false by each new
        /// instance.
        /// </summary>
        private static bool reloadData;

        public xDocCommentAdd()
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            reloadData = false;
            bServiceHeader = null;
            bSoHeader = null;
            bComment = null;
            
        }

        public static bool ShowForm(ServiceHeader pHeader)
        {
            return ShowForm(pHeader, null);
        }

        /// <summary>
        /// Passing a comment opens it for viewing; passing null opens an empty editor for a new
        /// comment.
        /// </summary>
        public static bool ShowForm(ServiceHeader pHeader, DocComment pComment)
        {
            xDocCommentAdd frm = new xDocCommentAdd();
            frm.bServiceHeader = pHeader;
            frm.bComment = pComment;
            frm.ShowDialog();
            frm.Dispose();
            return reloadData;
        }

        public static bool ShowForm(SOHeader pHeader)
        {
            return ShowForm(pHeader, null);
        }

        public static bool ShowForm(SOHeader pHeader, DocComment pComment)
        {
            xDocCommentAdd frm = new xDocCommentAdd();
            frm.bSoHeader = pHeader;
            frm.bComment = pComment;
            frm.ShowDialog();
            frm.Dispose();
            return reloadData;
        }

        private void xDocCommentAdd_Load(object sender, EventArgs e)
        {
            // Viewing mode: fills the labels and text from the stored comment and blocks editing
            // and saving.
            if (bComment != null)
            {
                labelUsername.Text = "Username: " + bComment.Username;
                labelTimeStamp.Text = "TimeStamp: " + bComment.TimeStamp;
                memoComment.Text = bComment.CommentLong;
                memoComment.Properties.ReadOnly = true;
                buttonSave.Enabled = false;
            }
            CheckCharLeft();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // An empty memo makes Save do nothing; the form stays open.
            if (memoComment.Text != "")
            {
                DocComment newComment = null;
                // Cleared below when the header's row state is Added.
                bool bIsdb = true;

                if (bServiceHeader != null)
                {
                    newComment = DocComment.Create_Service(Form1.mPersMgr, cCompany.CompanyCode, bServiceHeader.Id, cEmployee.EmployeeId, DateTime.Now);
                    if(bServiceHeader.RowState == DataRowState.Added)
                        bIsdb = false;
                }
                else if (bSoHeader != null)
                {
                    newComment = DocComment.Create_So(Form1.mPersMgr, cCompany.CompanyCode, bSoHeader.Id, cEmployee.EmployeeId, DateTime.Now);
                    if (bSoHeader.RowState == DataRowState.Added)
                        bIsdb = false;
                }

                if (newComment != null)
                {
                    newComment.CommentLong = memoComment.Text;

                    if (bIsdb)
                    {
                        EntityList<DocComment> list = new EntityList<DocComment>();
                        list.Add(newComment);
                        // The new comment is saved on its own in a one-item list.
                        cSave.SaveChanges_Basic(list);
                    }
                }
                // Set for any non-empty save, including when the comment was not written
                // immediately, so callers reload their comment lists.
                reloadData = true;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void memoComment_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            CheckCharLeft();
        }

        private void CheckCharLeft()
        {
            
        }
    }
}
