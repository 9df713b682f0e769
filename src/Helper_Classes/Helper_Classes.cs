using System;
using System.Runtime.InteropServices;

namespace FrontEndV1_4.Helper_Classes
{
    public static class SafeNativeMethods
    {
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        public static extern int StrCmpLogicalW(String psz1, String psz2);

        // Windows' logical order (digit runs as numbers, case ignored), also where shlwapi.dll is missing (Mono).
        public static int StrCmpLogical(String a, String b)
        {
            try { return StrCmpLogicalW(a, b); }
            catch (DllNotFoundException) { }
            string[] ra = System.Text.RegularExpressions.Regex.Split(a, @"(\d+)"), rb = System.Text.RegularExpressions.Regex.Split(b, @"(\d+)");
            for (int i = 0; i < ra.Length && i < rb.Length; i++)
            {
                string x = ra[i].TrimStart('0'), y = rb[i].TrimStart('0');
                int c = i % 2 == 1 ? (x.Length != y.Length ? x.Length.CompareTo(y.Length) : string.CompareOrdinal(x, y)) : string.Compare(ra[i], rb[i], StringComparison.CurrentCultureIgnoreCase);
                if (c != 0) return c;
            }
            return ra.Length.CompareTo(rb.Length);
        }
    };
    public enum eTempHeaderType
    {
        Receipt = 0,
        SalesReturn = 1,
        SalesOrder = 101,
        ServiceOrder,
        LayawayPayment,
        LayawayPaidOff
    }
    public enum eLogSeverity
    {
        Low = 1,
        Medium,
        High,
        Ultra
    }
    public enum eUpdateType { 
        Create,
        Update,
        Defect,
        Demo,
        TransDefect,
        Field
    }
}
