using System;
using System.Collections.Generic;
using System.Data.Common;
using FrontEndV1_4.Common;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Services
{
    // The local database (data source key "Local"): its own tables (layaways, vouchers) are made and
    // altered by script and read by plain queries.
    public static class SqlLocalDbService
    {
        private const string Local = "Local";
        private static string Name(string pName) { return "[" + pName.Replace("]", "]]") + "]"; }

        public static void RunScript_Local(string pScript)
        {
            try { cSqlConnection.Execute(Local, pScript); }
            catch (Exception ex) { cDebug.log_Exception(ex, pScript); }
        }

        // Every row of the result, as its column values (DBNull for NULL).
        public static List<object[]> RunQuery_Local(string pSql)
        {
            List<object[]> rows = new List<object[]>();
            using (DbConnection c = cSqlConnection.Open(Local))
            using (DbCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = pSql;
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        object[] values = new object[r.FieldCount];
                        r.GetValues(values);
                        rows.Add(values);
                    }
            }
            return rows;
        }

        // The table's column names, or null when the table is not there.
        private static List<string> Columns(string pTable)
        {
            try
            {
                using (DbConnection c = cSqlConnection.Open(Local))
                using (DbCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM " + Name(pTable) + " WHERE 1 = 0";
                    using (DbDataReader r = cmd.ExecuteReader())
                    {
                        List<string> names = new List<string>();
                        for (int i = 0; i < r.FieldCount; i++) names.Add(r.GetName(i));
                        return names;
                    }
                }
            }
            catch (Exception) { return null; }
        }

        public static bool CheckIfTableExists(string pTable) { return Columns(pTable) != null; }

        // Whether the table has the column (pSqlType is the type the caller's script would add it with).
        public static bool CheckIfColumnExists(string pTable, string pColumn, string pSqlType)
        {
            List<string> cols = Columns(pTable);
            return cols != null && cols.Exists(n => string.Equals(n, pColumn, StringComparison.OrdinalIgnoreCase));
        }

        // Makes the local database again from the schema script (UiHelper.CreateDatabase) when it
        // cannot be opened.
        public static bool RestoreDatabase()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = cSqlConnection.ConnectionFor("Local") };
            object server, user, password, database;
            b.TryGetValue("Data Source", out server);
            b.TryGetValue("User ID", out user);
            b.TryGetValue("Password", out password);
            b.TryGetValue("Initial Catalog", out database);
            return UiHelper.CreateDatabase(user as string ?? "", password as string ?? "", server as string ?? "", database as string ?? "");
        }
    }
}
