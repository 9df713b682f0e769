/*
 * Declares a native import for natural-order string comparison, plus shared enums whose numbering
 * sets the integer value behind each member.
 */
using System;
using System.Runtime.InteropServices;

namespace FrontEndV1_4.Helper_Classes
{
    public static class SafeNativeMethods
    {
        /// <summary>
        /// StrCmpLogicalW treats digit runs as numbers, so "item2" sorts before "item10", and
        /// returns a negative, zero or positive result.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        public static extern int StrCmpLogicalW(String psz1, String psz2);
    };
    public enum eTempHeaderType
    {
        Receipt = 0,
        SalesReturn = 1,
        /// <summary>
        /// Jumps to 101, so ServiceOrder, LayawayPayment and LayawayPaidOff follow as 102, 103 and
        /// 104.
        /// </summary>
        SalesOrder = 101,
        ServiceOrder,
        LayawayPayment,
        LayawayPaidOff
    }
    public enum eLogSeverity
    {
        /// <summary>
        /// Starts at 1, so Ultra is 4 and no member equals the default 0.
        /// </summary>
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
