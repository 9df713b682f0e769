// The maker's conversion extensions: empty, null or DBNull values and unreadable text give 0.
using System;
using System.Globalization;

namespace Helper
{
    /// <summary>
    /// Number conversions that return 0 instead of throwing when the value is missing or cannot be
    /// read.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Strings are trimmed and parsed with any number style in the invariant culture, so "
        /// 1,234.50 " gives 1234.50. Other values go through Convert, and format, cast or overflow
        /// errors give 0.
        /// </summary>
        public static decimal ToDecimal(this object value)
        {
            if (value == null || value is DBNull) return 0m;
            if (value is string s)
                return decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;
            try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return 0m; }
        }

        public static long ToInt64(this object value)
        {
            if (value is long l) return l;
            decimal d = value.ToDecimal();
            // A value outside the long range gives 0. Otherwise Math.Round's default banker's
            // rounding applies, so 2.5 gives 2 and 3.5 gives 4.
            return d > long.MaxValue || d < long.MinValue ? 0 : (long)Math.Round(d);
        }

        public static int ToInt(this object value)
        {
            if (value is int i) return i;
            decimal d = value.ToDecimal();
            // Works like ToInt64 within int's range: a value outside it gives 0, and 7.5 rounds to
            // 8.
            return d > int.MaxValue || d < int.MinValue ? 0 : (int)Math.Round(d);
        }
    }
}
