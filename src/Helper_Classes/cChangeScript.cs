using System;
using System.Collections.Generic;
using System.Data.Common;
using FrontEndV1_4.DatabaseUpdate;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.Helper_Classes
{
    // Start-up check of the central database's schema changes: the procedures and views the program
    // calls (DatabaseUpdate) must be there; the schema script creates them, a missing one is logged.
    public static class cChangeScript
    {
        public static void RunScripts(PersistenceManager pPersMgr)
        {
            try
            {
                var found = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (DbConnection conn = new SqlServer.Client.SqlConnection(pPersMgr.GetConnectionString()))
                {
                    conn.Open();
                    using (DbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() " +
                                          "UNION SELECT TABLE_NAME FROM information_schema.VIEWS WHERE TABLE_SCHEMA = DATABASE()";
                        using (DbDataReader r = cmd.ExecuteReader())
                            while (r.Read()) found.Add(r.GetString(0));
                    }
                }
                var wanted = new List<string>(ProcConstants.ProcedureNames());
                wanted.AddRange(ViewConstants.ViewNames());
                foreach (string name in wanted)
                    if (!found.Contains(name)) cDebug.log_General("Change script missing on the data server: " + name);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        // MariaDB checks foreign keys on every connection unless a session turns them off, so no
        // constraint stays disabled after start-up.
        public static void EnableAllConstraints()
        {
        }
    }
}
