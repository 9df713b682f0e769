/*
 * Runs a modal manager override for a discount or a tax exemption that the current user may not
 * apply. A manager can type a username and password, which FindEmployee checks when Enter is
 * pressed in either field or Override is clicked. The manager can instead scan a card whose text
 * starts with the employee card prefix. FindUserBySwipeCard and EmployeeFound then lock in that
 * user, so the next Override click succeeds without a password. Success stores the reason in
 * CustomSettings.Default.DiscReason and sets the static aReturn. When overrideResult exists, it
 * also gets the manager's highest role discount. Load words the notice to suit the override type
 * given to the constructor.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Windows.Forms;

namespace FrontEndV1_4.Prompts
{
    public partial class xDiscountOverride : XtraForm
    {
        public xDiscountOverride(cOverrideType overrideType)
        {
            InitializeComponent();
            this.Text = "RealTimePOS";
            aOverrideType = overrideType;
            // Cleared for each new dialog, so closing it without a successful override returns
            // false.
            aReturn = false;
        }

        private EntityList<Employee> mEmployee;
        private cOverrideType aOverrideType;
        private static bool aReturn = false;
        public static bool ShowForm()
        {
            xDiscountOverride xDiscountOverride1 = new xDiscountOverride(cOverrideType.Discount);
            xDiscountOverride1.ShowDialog();
            xDiscountOverride1.Dispose();

            return aReturn;
        }

        public static bool ShowForm_Tax()
        {
            xDiscountOverride xDiscountOverride1 = new xDiscountOverride(cOverrideType.Tax);
            xDiscountOverride1.ShowDialog();
            xDiscountOverride1.Dispose();

            return aReturn;
        }

        /// <summary>
        /// Created only in ShowForm2; code that writes to it checks for null because the other
        /// entry points do not create it.
        /// </summary>
        private static cOverrideResult overrideResult;
        public static cOverrideResult ShowForm2()
        {
            xDiscountOverride xDiscountOverride1 = new xDiscountOverride(cOverrideType.Discount);
            overrideResult = new cOverrideResult();
            xDiscountOverride1.ShowDialog();
            xDiscountOverride1.Dispose();

            return overrideResult;
        }
        private void xDiscountOverride_Load(object sender, EventArgs e)
        {
            mEmployee = new EntityList<Employee>();

            string notice = "";
            // A type other than Discount or Tax gets only the last two lines of the notice.
            if (aOverrideType == cOverrideType.Discount)
            {
                notice += "You do not have the rights to apply " + Environment.NewLine;
                notice += "a discount of this value." + Environment.NewLine;
            }
            else if (aOverrideType == cOverrideType.Tax)
            {
                notice += "You do not have the rights to make" + Environment.NewLine;
                notice += "this tax exempt." + Environment.NewLine;
            }
            notice += "Enter the username and password of" + Environment.NewLine;
            notice += "a manager to override.";

            labelNotification.Text = notice;
        }

        private void mOverrideButton_Click(object sender, EventArgs e)
        {
            // After a valid card scan no password is checked; the reason is stored exactly as
            // typed and the override succeeds.
            if (cardSwiped == true)
            {
                CustomSettings.Default.DiscReason = memoReason.Text;
                if (overrideResult != null)
                    overrideResult.Result = true;
                aReturn = true;
                this.Close();
            }
            else
            {
                FindEmployee();
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aReturn = false;
            this.Close();
        }

        private void FindEmployee()
        {
            // An empty reason stops the check before any lookup; a non-empty reason is saved even
            // if the credentials then fail.
            if (memoReason.Text != "")
            {
                CustomSettings.Default.DiscReason = memoReason.Text;
                Employee aUser = cEmployee.getUser_Single(mUsername_TE.Text);
                {
                    if (aUser != null)
                    {
                        // The typed password is hashed by CryptoFns.MD5HashUTF16ToString and
                        // compared with the stored value trimmed of whitespace; a String.Compare
                        // result of zero means they match.
                        string tMd5_Password = CryptoFns.MD5HashUTF16ToString(mPassword_TE.Text);
                        int tLen = String.Compare(tMd5_Password, aUser.Password.ToString().Trim());

                        if (tLen == 0)
                        {
                            if (CanOverride(aUser))
                            {
                                if (overrideResult != null)
                                {
                                    overrideResult.MaxDiscPerc = HighestMaxDiscPerc(aUser);
                                    overrideResult.Result = true;
                                }
                                aReturn = true;
                                this.Close();
                            }
                            else
                            {
                                string retMessage = "This user does not have override permission.";
                                DevExpress.XtraEditors.XtraMessageBox.Show(retMessage);
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Incorrect Username/Password");
                        }
                    }
                    else
                    {
                        // An unknown username and a wrong password show the same message.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Incorrect Username/Password");
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a reason");
            }
        }

        string cardTrack1;
        private void FindUserBySwipeCard()
        {
            Employee mUser = cEmployee.getUser_SwipeCard(cardTrack1);
            // A match also needs a non-null CompanyCode; otherwise the scan is reported as
            // invalid.
            if (mUser != null && mUser.CompanyCode != null){
                EmployeeFound(mUser);
                return;
            } 
            string invalidMsg = "Invalid Swipe";
            DevExpress.XtraEditors.XtraMessageBox.Show(invalidMsg);
        }

        // The user may override when a role gives the right this override asks for, or is sysadmin.
        private bool CanOverride(Employee user)
        {
            // Discount overrides check this right; tax overrides check the tax exempt right
            // instead.
            string right = "FrontEnd - Sales - Override Max Discount";
            if (aOverrideType == cOverrideType.Tax)
                right = "FrontEnd - Sales - Allow General Tax Exempt";
            return cRole.CheckHasRight(user, right) || user.IsSysadmin == true;
        }

        // The highest maximum discount among the user's roles.
        private static decimal HighestMaxDiscPerc(Employee user)
        {
            // Starts at zero, so a user with no roles, or only limits of zero or less, gets 0; for
            // role limits 10, 25 and 15 the result is 25.
            decimal dummyMax = 0.00m;
            foreach (EmployeeRole tEmployeeRole in user.EmployeeRoles)
            {
                decimal maxDiscPerc = cConvert.ToDecimal(tEmployeeRole.Role.MaxDiscPerc);
                if (maxDiscPerc > dummyMax)
                    dummyMax = maxDiscPerc;
            }
            return dummyMax;
        }

        private void EmployeeFound(Employee mUser)
        {
            // A scanned user without the right changes nothing and shows no message, so the fields
            // stay editable.
            if (CanOverride(mUser))
            {
                // This makes the next Override click succeed without a password; disabling both
                // fields keeps the scanned identity from being changed.
                cardSwiped = true;
                if (overrideResult != null)
                    overrideResult.MaxDiscPerc = HighestMaxDiscPerc(mUser);
                mUsername_TE.Text = mUser.UserName;
                mUsername_TE.Enabled = false;
                mPassword_TE.Enabled = false;
                memoReason.Focus();
            }
        }

        private void mUsername_TE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) ends input: text that starts with the card prefix is treated as
            // a scan, and any other text as a typed username.
            char Ch = Convert.ToChar(13);
            // Masks the field once its text starts with the card prefix, so the scanned data is
            // not shown.
            if (mUsername_TE.Text.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                mUsername_TE.Properties.PasswordChar = '*';
            if (e.KeyChar == Ch)
            {
                cardTrack1 = mUsername_TE.Text;
                if (cardTrack1.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                {
                    // Clears the field so the card data does not stay on screen; cardTrack1 keeps
                    // it for the lookup and is cleared right after.
                    mUsername_TE.Text = "";
                    FindUserBySwipeCard();
                    cardTrack1 = "";
                }
                else
                {
                    FindEmployee();
                }
            }
        }

        private void mPassword_TE_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Ch = Convert.ToChar(13);
            if (e.KeyChar == Ch)
            {
                FindEmployee();
            }
        }
        /// <summary>
        /// Set only by EmployeeFound and never cleared while the dialog is open.
        /// </summary>
        private bool cardSwiped=false;
    }

    public class cOverrideResult
    {
        /// <summary>
        /// Defaults mean no override and a zero discount limit until FindEmployee or EmployeeFound
        /// fill them in.
        /// </summary>
        public cOverrideResult()
        {
            this.Result = false;
            this.MaxDiscPerc = 0.00m;
        }

        public cOverrideResult(bool result)
        {
            this.Result = result;
            this.MaxDiscPerc = 0.00m;
        }

        public bool Result { get; set; }
        public decimal MaxDiscPerc { get; set; }
    }
}
