// Stand-in for SQL Server Management Objects (SMO): server, connection and databases over the MariaDB client stand-in.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SqlServer.Client;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(SqlConnection sqlConnection) { SqlConnectionObject = sqlConnection; }
        public SqlConnection SqlConnectionObject { get; }
        public string ConnectionString => SqlConnectionObject.ConnectionString;

        // Runs each GO-separated batch of the script on this connection; the count of rows the batches touched.
        public int ExecuteNonQuery(string sqlCommand)
        {
            int rows = 0;
            Use(() =>
            {
                foreach (string batch in TSql.Batches(sqlCommand))
                    using (var c = new SqlCommand(batch, SqlConnectionObject) { CommandTimeout = 0 })
                        rows += System.Math.Max(0, c.ExecuteNonQuery());
            });
            return rows;
        }

        internal DataTable ExecuteTable(string sql)
        {
            var table = new DataTable();
            Use(() => { using (var c = new SqlCommand(sql, SqlConnectionObject)) using (var r = c.ExecuteReader()) table.Load(r); });
            return table;
        }

        // Opens the connection for the call when it is closed, and closes it again afterwards.
        void Use(System.Action action)
        {
            bool open = SqlConnectionObject.State != ConnectionState.Open;
            if (open) SqlConnectionObject.Open();
            try { action(); } finally { if (open) SqlConnectionObject.Close(); }
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        DatabaseCollection databases;
        public Server(ServerConnection serverConnection) { ConnectionContext = serverConnection; }
        public ServerConnection ConnectionContext { get; }
        public DatabaseCollection Databases => databases ?? (databases = new DatabaseCollection(this));
        public void Refresh() { databases = null; }
    }

    public class DatabaseCollection
    {
        readonly List<Database> list;
        internal DatabaseCollection(Server server)
        {
            list = server.ConnectionContext.ExecuteTable("SELECT SCHEMA_NAME FROM information_schema.SCHEMATA ORDER BY SCHEMA_NAME").Rows
                .Cast<DataRow>().Select(r => new Database(server, (string)r[0])).ToList();
        }
        public int Count => list.Count;
        public Database this[int index] => list[index];
        public Database this[string name] => list.FirstOrDefault(d => string.Equals(d.Name, name, System.StringComparison.OrdinalIgnoreCase));
    }

    public class Database
    {
        public Database() { }
        public Database(Server server, string name) { Parent = server; Name = name; }
        public Server Parent { get; }
        public string Name { get; }

        // The folder that holds the database's files: the server's data folder and the database's own folder in it.
        public string PrimaryFilePath => Path.Combine(Parent.ConnectionContext.ExecuteTable("SELECT @@datadir").Rows[0][0].ToString(), Name);

        // A MariaDB database is online whenever it exists; both fail when it has gone.
        public void SetOnline() => Refresh();
        public void Refresh()
        {
            if (Parent.ConnectionContext.ExecuteTable("SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = '" + Name.Replace("'", "''") + "'").Rows.Count == 0)
                throw new SqlException("Database '" + Name + "' does not exist.", 911, null);
        }
    }
}
