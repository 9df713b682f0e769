/*
 * A modal prompt that makes an employee set a new password before going on. ShowForm builds the
 * form around one employee, shows it modally and disposes it once it closes. Continue rejects
 * entries that differ or are blank; otherwise it stores the encrypted password on the employee,
 * clears MustChangePassword, saves and closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.EmpForms
{
    public partial class xChangePasswordPrompt : DevExpress.XtraEditors.XtraForm
    {
        private Model.Employee mEmployee;

        public xChangePasswordPrompt(Model.Employee pEmployee)
        {
            InitializeComponent();

            Text = "Change Password";

            mEmployee = pEmployee;
        }

        public static void ShowForm(Model.Employee pEmployee)
        {
            xChangePasswordPrompt frm = new xChangePasswordPrompt(pEmployee);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            string password1 = textPassword1.Text;
            string password2 = textPassword2.Text;

            //Check entered passwords match
            if (password1.Equals(password2) == false)
            {
                XtraMessageBox.Show("Entered passwords do not match");
            }
            else if (password1.Trim() == "" | password2.Trim() == "")
            {
                XtraMessageBox.Show("Password cannot be blank.");
            }
            else
            {

                // Matching is exact and runs before any trimming, so "abc " against "abc" counts
                // as a mismatch. Only an accepted value goes through cString.Trim before it is
                // encrypted.
                string _password = cEmployee.EncryptPassword(cString.Trim(password1));

                mEmployee.Password = _password;
                mEmployee.MustChangePassword = false;

                // Only the employee goes into this list, so the save covers that one record.
                IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> _eList = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
                _eList.Add(mEmployee);

                //Persist data
                cPersMgr.SaveChanges_base(_eList, true);

                // The form closes only on this path; after a message it stays open for another
                // try.
                this.Close();
            }
        }
    }
}
