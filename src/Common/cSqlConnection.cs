using System;
using System.Data.Common;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Util;

namespace FrontEndV1_4.Common
{
    // Runs the program's own SQL text directly on the central database (data source key "default")
    // or on the local one ("Local").
    public static class cSqlConnection
    {
        internal static string ConnectionFor(string pKey)
        {
            IdeaBladeConfig.XmlRdbKey k = IdeaBladeConfig.Instance.RdbKeys.FirstOrDefault(x => string.Equals(x.Name, pKey, StringComparison.OrdinalIgnoreCase))
                ?? IdeaBladeConfig.Instance.RdbKeys.First(x => x.Name == "default");
            return k.Connection;
        }
        internal static DbConnection Open(string pKey)
        {
            SqlServer.Client.SqlConnection c = new SqlServer.Client.SqlConnection(ConnectionFor(pKey));
            c.Open();
            return c;
        }
        internal static int Execute(string pKey, string pSql)
        {
            using (DbConnection c = Open(pKey))
            using (DbCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = pSql;
                return cmd.ExecuteNonQuery();
            }
        }

        // "" when the statement ran, else the error message.
        public static string RunSQlRemote(string pSql)
        {
            try { Execute("default", pSql); return ""; }
            catch (Exception ex) { cDebug.log_Exception(ex, pSql); return ex.Message; }
        }

        // The count of rows the statement touched, or null when it failed.
        public static object JustRunSQlRemote(string pSql)
        {
            try { return Execute("default", pSql); }
            catch (Exception ex) { cDebug.log_Exception(ex, pSql); return null; }
        }
    }
}
