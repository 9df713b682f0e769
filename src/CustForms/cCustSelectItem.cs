using Model;

namespace FrontEndV1_4.CustForms
{
    // the customer chosen in a customer list; isContinue is false when the list was cancelled
    public class cCustSelectItem
    {
        public Customer Customer { get; set; }
        public bool isContinue { get; set; }
    }
}
