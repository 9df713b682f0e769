/*
 * Turns a DevExpress grid column's filter into the value and match-type text that the inventory
 * filter uses. getFilterValue prefers the filter's Value. Otherwise it parses one "[Column] op
 * value" condition from FilterString, removes quotes and strips % wildcards. getOpType maps that
 * condition's operator to a cInvBuildFilterTypes constant.
 */
using System;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;

namespace FrontEndV1_4.InvForms
{
    // Reads a grid column's filter (auto-filter row or filter string) as inventory-filter text and type.
    public class cFilterType
    {
        /// <summary>
        /// Group 1 is the operator and group 2 the rest of the text after it. For example, "[Sku]
        /// Like '%abc%'" gives Like and "'%abc%'".
        /// </summary>
        static readonly Regex Cond = new Regex(@"^\s*\[[^\]]+\]\s*(=|<>|!=|<=|>=|<|>|Like)\s*(.+?)\s*$", RegexOptions.IgnoreCase);

        public static string getFilterValue(GridColumn col)
        {
            ColumnFilterInfo f = col == null ? null : col.FilterInfo;
            if (f == null || f.Type == ColumnFilterType.None) return "";
            if (f.Value != null) return Convert.ToString(f.Value);
            Match m = Cond.Match(f.FilterString ?? "");
            if (!m.Success) return "";
            string v = m.Groups[2].Value;
            // Removes one pair of quotes and undoubles embedded quotes. For example, "'%ab''c%'"
            // becomes "%ab'c%", then Trim('%') gives "ab'c".
            if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'")) v = v.Substring(1, v.Length - 2).Replace("''", "'");
            return v.Trim('%');
        }

        public static string getOpType(GridColumn col)
        {
            ColumnFilterInfo f = col == null ? null : col.FilterInfo;
            // Any filter type other than Custom, including no filter, reads as starts-with.
            if (f == null || f.Type != ColumnFilterType.Custom) return cInvBuildFilterTypes.typeStartsWith;
            Match m = Cond.Match(f.FilterString ?? "");
            // A Custom filter the regex cannot read reads as exact.
            if (!m.Success) return cInvBuildFilterTypes.typeExact;
            switch (m.Groups[1].Value.ToLower())
            {
                // A leading % after quote removal means contains; "'abc%'" reads as starts-with.
                // "=", "<>" and "!=" fall to exact.
                case "like": return m.Groups[2].Value.Trim('\'').StartsWith("%") ? cInvBuildFilterTypes.typeContains : cInvBuildFilterTypes.typeStartsWith;
                case ">": return cInvBuildFilterTypes.typeGreaterThan;
                case ">=": return cInvBuildFilterTypes.typeGreaterEqual;
                case "<": return cInvBuildFilterTypes.typeLessThan;
                case "<=": return cInvBuildFilterTypes.typeLessEqual;
                default: return cInvBuildFilterTypes.typeExact;
            }
        }
    }
}
