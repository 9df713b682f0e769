namespace FrontEndV1_4.CustForms
{
    // The simple customer search: pick a customer from the customer list.
    public static class xCustSearchSimple
    {
        public static cCustSelectItem ShowForm()
        {
            return xCustomerList.ShowForm();
        }
    }
}
