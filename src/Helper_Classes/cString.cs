using System;
using System.Linq;

namespace FrontEndV1_4
{
    // String clean-up used on entity text fields and user input; null reads as "".
    public static class cString
    {
        public static string Trim(string value) { return value == null ? "" : value.Trim(); }
        public static string ToUpperTrim(string value) { return Trim(value).ToUpper(); }

        // Letters, digits and spaces only (names sent to payment services).
        public static string alphaNumOnly(string value)
        {
            return new string((value ?? "").Where(ch => char.IsLetterOrDigit(ch) || ch == ' ').ToArray());
        }
        // Letters and digits only (phone numbers as stored).
        public static string alphaNumOnly2(string value)
        {
            return new string((value ?? "").Where(char.IsLetterOrDigit).ToArray());
        }
        public static string RemoveNonNumeric(string value)
        {
            return new string((value ?? "").Where(char.IsDigit).ToArray());
        }

        // "label Time: 00:00:01.250" for the timing lines of the debug log.
        public static string ToTimeDuration(string label, DateTime start)
        {
            return label + " Time: " + cConvert.ToTimeDuration(start);
        }
    }
}
