using System;
using System.Data;
using System.Text.RegularExpressions;

namespace FrontEndV1_4.Helper_Classes
{
    // Classifies the database error a failed save left on an entity (its RowError) or in a save
    // exception's text, in SQL Server's wording and MariaDB's.
    public static class cRowErrorType
    {
        private static bool Has(string text, params string[] parts)
        {
            if (string.IsNullOrEmpty(text)) return false;
            foreach (string p in parts) if (text.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0) return true;
            return false;
        }
        private static string Error(DataRow row) { return row == null ? "" : row.RowError; }

        public static bool isPrimaryKey(DataRow pRow)
        {
            return Has(Error(pRow), "PRIMARY KEY constraint", "for key 'PRIMARY'", "for key 'PK_");
        }
        public static bool isForeignKeyOrReference(DataRow pRow)
        {
            return Has(Error(pRow), "FOREIGN KEY constraint", "REFERENCE constraint", "foreign key constraint fails");
        }
        public static bool isCheckConstraint(DataRow pRow)
        {
            return Has(Error(pRow), "CHECK constraint");
        }
        public static bool isValueAlreadyPresent(string pErrorText)
        {
            return Has(pErrorText, "duplicate key", "Duplicate entry");
        }
        // The key value a duplicate-key error names: "The duplicate key value is (123)" or "Duplicate entry '123'"; 0 if none.
        public static long ColumnConstrainedUnique_ID(string pErrorText)
        {
            Match m = Regex.Match(pErrorText ?? "", @"duplicate key value is \((?<v>[^)]*)\)|Duplicate entry '(?<v>[^']*)'", RegexOptions.IgnoreCase);
            return m.Success ? cConvert.ToInt64(m.Groups["v"].Value) : 0L;
        }
    }
}
