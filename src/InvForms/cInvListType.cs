/*
 * Holds seven distinct integer constants, 0 through 6, for callers to compare against.
 */
namespace FrontEndV1_4.InvForms
{
    public class cInvListType
    {
        public const int viewInv = 0;
        public const int Sales = 1;
        public const int SalesOrder = 2;
        public const int Service = 3;
        public const int Transfer = 4;
        public const int NormPo = 5;
        /// <summary>
        /// Highest value; a new constant takes 7.
        /// </summary>
        public const int SalePo = 6;
  
    }
}
