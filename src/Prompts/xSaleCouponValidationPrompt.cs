/*
 * Modal prompt that asks for a coupon validation code, masked with asterisks, and returns it in a
 * static result that outlives the disposed form.
 */
using System;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Prompts
{
    public partial class xSaleCouponValidationPrompt : DevExpress.XtraEditors.XtraForm
    {
        private static cSaleCouponValidationResult aResult;

        public xSaleCouponValidationPrompt()
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
        }

        public static cSaleCouponValidationResult ShowForm()
        {
            xSaleCouponValidationPrompt tForm = new xSaleCouponValidationPrompt();
            // Made before the dialog opens so both button handlers can write into it; closing the
            // window any other way returns it just as it was created.
            aResult = new cSaleCouponValidationResult();
            tForm.ShowDialog();
            tForm.Dispose();
            return aResult;
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            aResult.ValidationCode = mValidationCode_TE.Text;
            aResult.IsContinue = true;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aResult.IsContinue = false;
            this.Close();
        }
    }
}
