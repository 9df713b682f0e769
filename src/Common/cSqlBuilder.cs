using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using FrontEndV1_4.Common.ModelInfo;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.Common
{
    // T-SQL text that writes one entity's row to a database with the same tables: for the copy of
    // central tables into the local one (insert or update by key) and for the SQL queue (the
    // entity's changes). The statements run as passthru batches, so values stand in them as
    // literals, quoted here.
    public static class cSqlBuilder
    {
        private static string Name(string pName) { return "[" + pName.Replace("]", "]]") + "]"; }

        public static string Literal(object pValue)
        {
            if (pValue == null || pValue is DBNull) return "NULL";
            if (pValue is string) return "N'" + ((string)pValue).Replace("'", "''") + "'";
            if (pValue is bool) return (bool)pValue ? "1" : "0";
            if (pValue is DateTime) return "'" + ((DateTime)pValue).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            if (pValue is Guid || pValue is char) return "'" + pValue + "'";
            if (pValue is byte[]) return "0x" + BitConverter.ToString((byte[])pValue).Replace("-", "");
            if (pValue is IFormattable) return ((IFormattable)pValue).ToString(null, CultureInfo.InvariantCulture);
            return "N'" + pValue.ToString().Replace("'", "''") + "'";
        }

        private static object Value(Entity e, EntityColumn c, DataRowVersion v)
        {
            return e.Table.Columns.Contains(c.ColumnName) && e.HasVersion(v) ? e[c.ColumnName, v] : null;
        }
        private static DataRowVersion Current(Entity e) { return e.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current; }

        private static string Where(Entity e, cTableInfo t, DataRowVersion v)
        {
            return " WHERE " + string.Join(" AND ", t.KeyColumns.Select(k => Name(k.ColumnName) + " = " + Literal(Value(e, k, v))));
        }

        private static string Insert(Entity e, cTableInfo t)
        {
            string table = Name(t.SourceTableName);
            string insert = "INSERT INTO " + table + " (" + string.Join(", ", t.Columns.Select(c => Name(c.ColumnName))) + ") VALUES ("
                + string.Join(", ", t.Columns.Select(c => Literal(Value(e, c, Current(e))))) + ") ";
            return t.HasIdentity ? "SET IDENTITY_INSERT " + table + " ON " + insert + "SET IDENTITY_INSERT " + table + " OFF " : insert;
        }

        private static bool IsNumber(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        // SET list: every non-key column (allColumns), the changed ones (changesOnly), or the changed ones
        // with numbers moved by their change rather than overwritten (changesDelta).
        private static List<string> Sets(Entity e, cTableInfo t, eSqlBuilderType pType)
        {
            List<string> sets = new List<string>();
            bool hasOriginal = e.HasVersion(DataRowVersion.Original);
            foreach (EntityColumn c in t.Columns.Where(c => !c.IsPrimaryKey))
            {
                object now = Value(e, c, DataRowVersion.Current);
                if (pType == eSqlBuilderType.allColumns || !hasOriginal) { sets.Add(Name(c.ColumnName) + " = " + Literal(now)); continue; }
                object was = Value(e, c, DataRowVersion.Original);
                if (Equals(now, was)) continue;
                if (pType == eSqlBuilderType.changesDelta && IsNumber(c.DataType) && !(now is DBNull) && !(was is DBNull) && now != null && was != null)
                {
                    decimal delta = Convert.ToDecimal(now, CultureInfo.InvariantCulture) - Convert.ToDecimal(was, CultureInfo.InvariantCulture);
                    sets.Add(Name(c.ColumnName) + " = ISNULL(" + Name(c.ColumnName) + ", 0) + (" + Literal(delta) + ")");
                }
                else sets.Add(Name(c.ColumnName) + " = " + Literal(now));
            }
            return sets;
        }

        // The statement that brings the database in line with the entity's changes: INSERT for an added
        // entity, DELETE for a deleted one, UPDATE of the columns pType names for a modified one; "" when
        // there is nothing to write.
        public static string ConvertEntity(Entity pEntity, cTableInfo pTable, eSqlBuilderType pType)
        {
            if (pEntity == null || pEntity.Table == null) return "";
            switch (pEntity.RowState)
            {
                case DataRowState.Added: return Insert(pEntity, pTable);
                case DataRowState.Deleted: return "DELETE FROM " + Name(pTable.SourceTableName) + Where(pEntity, pTable, DataRowVersion.Original) + " ";
                case DataRowState.Modified:
                    List<string> sets = Sets(pEntity, pTable, pType);
                    return sets.Count == 0 ? "" : "UPDATE " + Name(pTable.SourceTableName) + " SET " + string.Join(", ", sets) + Where(pEntity, pTable, DataRowVersion.Original) + " ";
                default:
                    return pType == eSqlBuilderType.allColumns ? ConvertEntity_InsertUpdate(pEntity, pTable, pType) : "";
            }
        }

        // Insert the row if its key is not in the table yet, else update it. The counter @count and the
        // markers SELECT 'InsertDone' / SELECT 'UpdateDone' are what the async copy renames and counts.
        public static string ConvertEntity_InsertUpdate(Entity pEntity, cTableInfo pTable, eSqlBuilderType pType)
        {
            DataRowVersion v = Current(pEntity);
            string where = Where(pEntity, pTable, v);
            List<string> sets = Sets(pEntity, pTable, pType);
            StringBuilder sb = new StringBuilder();
            sb.Append("DECLARE @count int = 0 ");
            sb.Append("SELECT @count = COUNT(*) FROM ").Append(Name(pTable.SourceTableName)).Append(where).Append(" ");
            sb.Append("IF @count = 0 BEGIN ").Append(Insert(pEntity, pTable)).Append("SELECT 'InsertDone' END ");
            sb.Append("ELSE BEGIN ");
            if (sets.Count > 0) sb.Append("UPDATE ").Append(Name(pTable.SourceTableName)).Append(" SET ").Append(string.Join(", ", sets)).Append(where).Append(" ");
            sb.Append("SELECT 'UpdateDone' END ");
            return sb.ToString();
        }
    }
}
