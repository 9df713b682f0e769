/*
 * A modal menu of gift-card actions that returns the user's choice as a GiftCardTrans value.
 * ShowForm shows the dialog, disposes it and then reads the static mReturn. The constructor resets
 * mReturn to Cancel, and each button handler sets it before closing, so a dialog closed any other
 * way reports Cancel.
 */
using System;
using System.Windows.Forms;

namespace FrontEndV1_4.EpsClasses.Gift_Card
{
    public partial class xGiftCardSalePrompt : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables"

        private static GiftCardTrans mReturn;

        #endregion

        #region Constructor

        public xGiftCardSalePrompt()
        {
            InitializeComponent();
            // The reset is needed because mReturn is static and would otherwise still hold the
            // previous dialog's choice.
            mReturn = GiftCardTrans.Cancel;
            this.Text = cCompany.CompanyName;
        }

        public static GiftCardTrans ShowForm()
        {
            xGiftCardSalePrompt gcp = new xGiftCardSalePrompt();
            gcp.ShowDialog();
            gcp.Dispose();

            return (mReturn);
        }

        #endregion

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            mReturn = GiftCardTrans.Cancel;
            this.Close();
        }

        private void mActivateCardButton_Click(object sender, EventArgs e)
        {
            mReturn = GiftCardTrans.GiftActivate;
            this.Close();
        }

        private void mAddValueButton_Click(object sender, EventArgs e)
        {
            mReturn = GiftCardTrans.GiftAddValue;
            this.Close();
        }

        private void mBalanceButton_Click(object sender, EventArgs e)
        {
            mReturn = GiftCardTrans.GiftBalance;
            this.Close();
        }

        private void mVoidGiftButton_Click(object sender, EventArgs e)
        {
            mReturn = GiftCardTrans.GiftVoid;
            this.Close();
        }
    }
}
