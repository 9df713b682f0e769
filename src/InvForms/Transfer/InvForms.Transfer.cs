/*
 * Transfer direction choice, with Cancel at 0, Incoming at 1 and Outgoing at 2.
 */
namespace FrontEndV1_4.InvForms.Transfer
{
    public enum eTransType
    {
        Cancel,
        Incoming,
        Outgoing
    }
}
