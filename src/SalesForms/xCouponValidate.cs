/*
 * Holds the results of two small prompts: a coupon-check outcome (continue flag plus code) and a
 * modal dialog that asks which tender a deposit is refunded to. The dialog's buttons write the
 * chosen tender and a continue flag into a static cDepositRefund, then close the form. ShowForm
 * reads that static only after the dialog has closed. The constructor replaces the static with a
 * fresh cDepositRefund each time a form is built, so every call starts from "not continuing, no
 * tender".
 */
using System;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;


namespace FrontEndV1_4.SalesForms
{
    public class cCouponValidationResult
    {
        private bool iscontinue;
        private string validationcode;

        /// <summary>
        /// Defaults mean "do not continue" with an empty code until a caller sets them.
        /// </summary>
        public cCouponValidationResult()
        {
            iscontinue = false;
            validationcode = "";
        }

        public bool IsContinue
        {
            get { return iscontinue; }
            set { iscontinue = value; }
        }

        public string ValidationCode
        {
            get { return validationcode; }
            set { validationcode = value; }
        }
    }

    public partial class xDepositRefund : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so ShowForm can still return the result after the form instance has been
        /// disposed.
        /// </summary>
        static cDepositRefund mReturn;

        public xDepositRefund()
        {
            InitializeComponent();
            this.Text = "Select Return Tender";
            mReturn = new cDepositRefund();         
        }

        /// <summary>
        /// Blocks until a button closes the form; closing any other way leaves the defaults from
        /// the constructor (isContinue false, TenderType null).
        /// </summary>
        public static cDepositRefund ShowForm()
        {
            xDepositRefund frmDepRef = new xDepositRefund();
            frmDepRef.ShowDialog();
            frmDepRef.Dispose();
            return mReturn;
        }

        private void xDepositRefund_Load(object sender, EventArgs e)
        {
            //get security stuff and turn on/off buttons
            mCashButton.Enabled = cCompany.AllowCashReturn;
            // Cash and credit buttons are enabled or disabled from company settings each time the
            // form loads.
            mCreditCardButton.Enabled = cCompany.AllowCreditReturn;
            if (cCompany.AllowStoreCredit)
            {
              
            }
        }
        

        private void mCashButton_Click(object sender, EventArgs e)
        {
            mReturn.TenderType = cTenderType.getCash();
            mReturn.isContinue = true;
            this.Close();
        }

        private void mCreditCardButton_Click(object sender, EventArgs e)
        {
            mReturn.TenderType = cTenderType.getCreditCard();
            mReturn.isContinue = true;
            this.Close();
        }

        private void mStoreCreditButton_Click(object sender, EventArgs e)
        {
            mReturn.TenderType = cTenderType.getStoreCredit();
            mReturn.isContinue = true;
            this.Close();
        }

        private void buttonCustomTender_Click(object sender, EventArgs e)
        {
            // If the custom tender prompt returns null, nothing is recorded and this dialog stays
            // open for another choice.
            TenderType mCustType = Prompts.xCustomTenderPrompt.ShowForm(false);

            if (mCustType != null)
            {
                mReturn.TenderType = mCustType;
                mReturn.isContinue = true;
                this.Close();
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel explicitly clears both fields, so callers must check isContinue before using
            // TenderType.
            mReturn.TenderType = null;
            mReturn.isContinue = false;
            this.Close();
        }
    }

    public class cDepositRefund
    {
        public cDepositRefund()
        {
            isContinue = false;
            TenderType = null;
        }

        public bool isContinue { get; set; }

        public TenderType TenderType { get; set; }
    }
}
