/*
 * Holds the outcome of a sale coupon check: whether the sale may continue and a code string,
 * starting as false and empty.
 */
namespace FrontEndV1_4.Helper_Classes
{
    public class cSaleCouponValidationResult
    {
        private bool iscontinue;
        private string validationcode;
        public cSaleCouponValidationResult()
        {
            iscontinue = false;
            validationcode = "";
        }
        public bool IsContinue { get => iscontinue; set => iscontinue = value; }
        public string ValidationCode { get => validationcode; set => validationcode = value; }
    }
}
