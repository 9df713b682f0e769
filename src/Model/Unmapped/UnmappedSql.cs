/*
 * Builds statement text by joining column lists and rendering each value through Literal, so every
 * builder quotes and formats values the same way. The reading helpers work as a pair. At pulls a
 * cell from a positional row, mapping DBNull and positions past the end to null. A converter then
 * turns null into a default, or keeps it null in the nullable variants.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Model.Unmapped
{
    // SQL text and row values of the unmapped types, which the program runs as plain scripts on the local and the central database
    internal static class UnmappedSql
    {
        public static string Select(string table, string[] columns) { return "SELECT " + string.Join(", ", columns) + " FROM " + table; }

        public static string Insert(string table, string[] columns, object[] values)
        {
            return "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values.Select(Literal)) + ")";
        }

        public static string Update(string table, string[] columns, object[] values, string keyColumn, object key)
        {
            // The Where index counts the projected items, which match columns one to one. The key
            // column is therefore dropped from SET and used only in WHERE: columns {Guid, Notes}
            // with key Guid yield SET Notes = ... WHERE Guid = .... values needs an entry for
            // every column index.
            var sets = columns.Select((c, i) => c + " = " + Literal(values[i])).Where((s, i) => columns[i] != keyColumn);
            return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + keyColumn + " = " + Literal(key);
        }

        public static string Delete(string table, string keyColumn, object key) { return "DELETE FROM " + table + " WHERE " + keyColumn + " = " + Literal(key); }

        /// <summary>
        /// Examples: true gives 1, the string it's gives 'it''s', 1.5m gives 1.5 whatever the
        /// current culture, and a DateTime keeps its milliseconds.
        /// </summary>
        public static string Literal(object v)
        {
            if (v == null || v == DBNull.Value) return "NULL";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            if (v is string || v is Guid) return "'" + v.ToString().Replace("'", "''") + "'";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public static object At(object[] row, int i) { return row != null && i < row.Length && row[i] != DBNull.Value ? row[i] : null; }
        /// <summary>
        /// Accepts a Guid, a byte array or text; null gives Guid.Empty.
        /// </summary>
        public static Guid G(object v) { return v == null ? Guid.Empty : v is Guid ? (Guid)v : v is byte[] ? new Guid((byte[])v) : Guid.Parse(v.ToString()); }
        public static string S(object v) { return v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture); }
        public static long L(object v) { return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
        public static long? LN(object v) { return v == null ? (long?)null : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
        public static int I(object v) { return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
        public static decimal D(object v) { return v == null ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
        public static decimal? DN(object v) { return v == null ? (decimal?)null : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
        public static bool B(object v) { return v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture); }
        public static DateTime T(object v) { return v == null ? DateTime.MinValue : Convert.ToDateTime(v, CultureInfo.InvariantCulture); }
        public static DateTime? TN(object v) { return v == null ? (DateTime?)null : Convert.ToDateTime(v, CultureInfo.InvariantCulture); }
    }
}
