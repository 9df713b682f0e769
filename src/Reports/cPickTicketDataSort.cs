/*
 * Sorts pick ticket records by their first item location string, compared through
 * SafeNativeMethods.StrCmpLogicalW.
 */
using FrontEndV1_4.Helper_Classes;
using System.Collections.Generic;

namespace FrontEndV1_4.Reports
{
    public sealed class cPickTicketDataSort : IComparer<cPickTicketData>
    {
        public int Compare(cPickTicketData a, cPickTicketData b)
        {
            // Null locations are compared as empty strings.
            var aLoc = a.ItemLoc1 ?? "";
            var bLoc = b.ItemLoc1 ?? "";
            return SafeNativeMethods.StrCmpLogicalW(aLoc, bLoc);
        }


    }
}
