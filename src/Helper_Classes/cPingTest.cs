/*
 * Tests whether an address answers an ICMP ping, and reports any failure as false.
 */
using System;
using System.Net.NetworkInformation;

namespace FrontEndV1_4.Helper_Classes
{
    public static class cPingTest
    {
        // True when the address (the data server) answers a ping within three seconds.
        public static bool ConnectedToInternet(string pAddress)
        {
            // A blank address returns false without sending a ping.
            if (string.IsNullOrWhiteSpace(pAddress)) return false;
            try
            {
                using (Ping ping = new Ping())
                    return ping.Send(pAddress.Trim(), 3000).Status == IPStatus.Success;
            }
            catch (Exception ex)
            {
                // Any exception from Send, such as a name that doesn't resolve, is logged and
                // counted as not connected.
                cDebug.log_Connection("Ping " + pAddress + " failed: " + ex.Message);
                return false;
            }
        }
    }
}
