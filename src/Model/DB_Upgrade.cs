/*
 * Maps a row holding a script text and an int version, and adds static helpers that run SQL
 * against a database. The three server-side methods take the script as args[0] and use the
 * PersistenceManager's connection string. The local overloads build a connection string from the
 * configured RDB keys and can switch the catalog. Both paths go through Run, which reports success
 * with a fixed string and failure with the exception message instead of throwing. CheckViewExists
 * is the one query whose result is read back.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Principal;
using IdeaBlade.Persistence;
using SqlServer.Client;

namespace Model
{
    public abstract partial class DB_UpgradeDataRow : Entity
    {
        protected DB_UpgradeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column with the false, true, true flags and reads 0 when unset; Version
        /// and UpgradeScript are nullable.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_Upgrade), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn UpgradeScriptEntityColumn = new EntityColumn(typeof(DB_Upgrade), "UpgradeScript", typeof(string), true, false, false);
        public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(DB_Upgrade), "Version", typeof(int), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string UpgradeScript { get { return (string)GetColumnValue(UpgradeScriptEntityColumn); } set { SetColumnValue(UpgradeScriptEntityColumn, value); } }
        public virtual int? Version { get { return (int?)GetColumnValue(VersionEntityColumn); } set { SetColumnValue(VersionEntityColumn, value); } }
    }

    public partial class DB_Upgrade : DB_UpgradeDataRow
    {
        public DB_Upgrade(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // server methods: args { script } -> "Success", "Index Created" or the database's message
        public static object UpdateSchema(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            // args[0] must be a string: a non-string throws InvalidCastException and an empty args
            // array throws IndexOutOfRangeException, both before Run's catch can apply.
            return Run(pm.GetConnectionString(), (string)args[0], "Success");
        }

        /// <summary>
        /// Takes the same path as UpdateSchema with the same success text, so the script alone
        /// decides what is created.
        /// </summary>
        public static object AddStoredProc(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            return Run(pm.GetConnectionString(), (string)args[0], "Success");
        }

        /// <summary>
        /// Any failure comes back as the exception message, so callers must compare the result
        /// against "Index Created" to tell the outcomes apart.
        /// </summary>
        public static object TryCreateIndex(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            return Run(pm.GetConnectionString(), (string)args[0], "Index Created");
        }

        // args { view or procedure name } -> "Exists" or "Is Null"
        public static object CheckViewExists(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            using (var conn = new SqlConnection(pm.GetConnectionString()))
            {
                conn.Open();
                // Adds the number of tables carrying the name in the current database to the
                // number of routines carrying it; information_schema.TABLES also lists views, so a
                // matching view, table, procedure or function gives a sum above 0.
                var cmd = new SqlCommand("SELECT (SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @name) + (SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @name)", conn);
                // The name is bound once as a parameter and used in both subqueries.
                cmd.Parameters.Add(new SqlParameter("@name", (string)args[0]));
                // Convert.ToInt64 accepts whatever numeric type the provider returns for the sum.
                // This method has no catch, so connection or query errors reach the caller instead
                // of becoming a message.
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0 ? "Exists" : "Is Null";
            }
        }

        /// <summary>
        /// Runs the script against the catalog named by localDb, or against the configured catalog
        /// when localDb is null or empty.
        /// </summary>
        public static string AddLocalStoredProc(string script, string localDb)
        {
            return Run(LocalConnectionString(localDb), script, "Success");
        }

        /// <summary>
        /// Overloads the server-side TryCreateIndex by its parameter list; a call with (string,
        /// string) picks this local version.
        /// </summary>
        public static string TryCreateIndex(string script, string localDb)
        {
            return Run(LocalConnectionString(localDb), script, "Index Created");
        }

        private static string LocalConnectionString(string localDb)
        {
            var keys = IdeaBlade.Util.IdeaBladeConfig.Instance.RdbKeys;
            // Prefers an RDB key named Local in any letter case, and otherwise the key named
            // exactly "default"; First throws InvalidOperationException when neither exists. This
            // runs before Run is entered, so that exception reaches the caller.
            var key = keys.FirstOrDefault(k => string.Equals(k.Name, "Local", StringComparison.OrdinalIgnoreCase)) ?? keys.First(k => k.Name == "default");
            // The builder parses the key's connection string, so only the catalog is replaced and
            // every other setting is kept.
            var b = new SqlConnectionStringBuilder(key.Connection);
            if (!string.IsNullOrEmpty(localDb)) b.InitialCatalog = localDb;
            return b.ConnectionString;
        }

        private static string Run(string connectionString, string script, string success)
        {
            try
            {
                using (var conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    // The row count from ExecuteNonQuery is discarded; only whether the call
                    // throws decides the result.
                    new SqlCommand(script, conn) { CommandTimeout = 0 }.ExecuteNonQuery();
                }
                return success;
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to executing the script, becomes its
                // message text, so success and failure can be told apart only by comparing with
                // the success string.
                return ex.Message;
            }
        }
    }
}
