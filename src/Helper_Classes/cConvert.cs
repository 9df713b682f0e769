/*
 * Each numeric converter goes through ToDecimalVar, which accepts numbers and booleans. It parses
 * text in the current culture, then the invariant culture, then again with currency and percent
 * signs removed. Integer forms round that decimal away from zero and fall back to zero when it is
 * out of range. Dates try the current culture and then the invariant culture, and the string
 * helpers format values and elapsed times.
 */
using System;
using System.Globalization;

namespace FrontEndV1_4
{
    // Tolerant conversions of editor values, entity fields and text: null, DBNull, empty or unreadable
    // input gives the type's zero value (or null for the *Var forms).
    public static class cConvert
    {
        private static bool IsEmpty(object value)
        {
            // Whitespace-only text counts as empty.
            return value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0);
        }

        public static decimal? ToDecimalVar(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is decimal) return (decimal)value;
            // true gives 1 and false gives 0.
            if (value is bool) return (bool)value ? 1m : 0m;
            if (value is IConvertible && !(value is string))
            {
                // Non-string values that Convert cannot turn into a decimal, such as a DateTime,
                // give null instead of an exception.
                try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch { return null; }
            }
            string s = value.ToString().Trim();
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            // Example: "50%" becomes 50, not 0.5, and "$5" reaches 5 here when the current
            // culture's currency symbol is not $.
            s = s.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("$", "").Replace("%", "").Trim();
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            return null;
        }
        public static decimal ToDecimal(object value) { return ToDecimalVar(value) ?? 0m; }

        public static long? ToInt64Var(object value)
        {
            decimal? d = ToDecimalVar(value);
            if (!d.HasValue || d.Value > long.MaxValue || d.Value < long.MinValue) return null;
            // Midpoints round away from zero: 2.5 gives 3 and -2.5 gives -3.
            return (long)Math.Round(d.Value, MidpointRounding.AwayFromZero);
        }
        public static long ToInt64(object value) { return ToInt64Var(value) ?? 0L; }
        public static long ToInt64_Zero(object value) { return ToInt64Var(value) ?? 0L; }

        public static int ToInt(object value)
        {
            long? l = ToInt64Var(value);
            // Values outside the int range give 0, not a clipped value.
            return (!l.HasValue || l.Value > int.MaxValue || l.Value < int.MinValue) ? 0 : (int)l.Value;
        }
        public static byte ToByte(object value)
        {
            long l = ToInt64(value);
            // Values outside 0 to 255 give 0; for example, 300 and -1 both give 0.
            return (l < byte.MinValue || l > byte.MaxValue) ? (byte)0 : (byte)l;
        }

        public static double ToDouble(object value)
        {
            // double and float values are returned unchanged, keeping NaN and infinities that a
            // decimal cannot hold.
            if (value is double) return (double)value;
            if (value is float) return (float)value;
            decimal? d = ToDecimalVar(value);
            if (d.HasValue) return (double)d.Value;
            double r;
            // The double parse catches text beyond the decimal range; for example, "1E30" fails as
            // a decimal but parses here.
            return !IsEmpty(value) && double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out r) ? r : 0d;
        }
        public static double ToDoubleABV(object value) { return Math.Abs(ToDouble(value)); }

        public static bool ToBool(this bool? value) { return value == true; }
        public static bool ToBool(object value)
        {
            if (IsEmpty(value)) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString().Trim();
            bool b;
            if (bool.TryParse(s, out b)) return b;
            // After true and false, Y or Yes count as true; any other text is true only when it is
            // a nonzero number, so "N" gives false.
            if (s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("Yes", StringComparison.OrdinalIgnoreCase)) return true;
            decimal? d = ToDecimalVar(value);
            return d.HasValue && d.Value != 0m;
        }

        public static DateTime? ToDateTimeVar(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is DateTime) return (DateTime)value;
            // A DateTimeOffset is converted to local time.
            if (value is DateTimeOffset) return ((DateTimeOffset)value).LocalDateTime;
            DateTime d;
            if (DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }
        /// <summary>
        /// Unreadable dates give DateTime.MinValue, not today.
        /// </summary>
        public static DateTime ToDateTime(object value) { return ToDateTimeVar(value) ?? DateTime.MinValue; }
        public static string ToShortDateString(object value)
        {
            DateTime? d = ToDateTimeVar(value);
            return d.HasValue ? d.Value.ToShortDateString() : "";
        }

        public static string ToString(object value)
        {
            return IsEmpty(value) ? "" : value.ToString().Trim();
        }
        public static string ToString(object value, int decimals)
        {
            decimal? d = ToDecimalVar(value);
            // Rounds away from zero, then formats with the current culture's group separators; for
            // example, 1234.5 with 0 decimals gives "1,235" under en-US.
            return d.HasValue ? Decimal.Round(d.Value, decimals, MidpointRounding.AwayFromZero).ToString("N" + decimals) : "";
        }

        // Elapsed time between two moments, for the timing lines of the debug log.
        public static string ToTimeDuration(DateTime start) { return ToTimeDuration(start, DateTime.Now); }
        public static string ToTimeDuration(DateTime start, DateTime end)
        {
            TimeSpan t = end - start;
            // Hours are total hours, so 25 h 3 min reads "25:03:00.000"; a negative span gets a
            // leading minus, with every part shown positive.
            return string.Format("{0}{1:00}:{2:00}:{3:00}.{4:000}", t < TimeSpan.Zero ? "-" : "", Math.Abs((int)t.TotalHours), Math.Abs(t.Minutes), Math.Abs(t.Seconds), Math.Abs(t.Milliseconds));
        }

        // How many ticks of a timer running every pTimerUnit milliseconds make up pMilliseconds.
        public static int MillisecondToTimerUnit(long pMilliseconds, int pTimerUnit)
        {
            // Integer division drops the remainder, so 2500 ms at 1000 ms per tick gives 2; a unit
            // of zero or less gives 0.
            return pTimerUnit <= 0 ? 0 : (int)Math.Min(pMilliseconds / pTimerUnit, int.MaxValue);
        }
    }
}
