/*
 * Carries three flags for a receipt: print, email and preview. All three are false until set: the
 * constructor clears the first two, and preview starts at the bool default.
 */
namespace FrontEndV1_4.Helper_Classes
{
    public class cPrintReceiptResult
    {
        public cPrintReceiptResult()
        {
            printreceipt = false;
            emailreceipt = false;
        }
        private bool printreceipt;
        private bool emailreceipt;

        public bool EmailReceipt
        {
            get { return emailreceipt; }
            set { emailreceipt = value; }
        }

        public bool PrintReceipt
        {
            get { return printreceipt; }
            set { printreceipt = value; }
        }

        public  bool PreviewReceipt
        {
            get; set;
        }
    }
}
