// Stand-in for SQL Server's client classes (System.Data.SqlClient): the same names over MySqlConnector and MariaDB.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServer.Client
{
    public sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SqlConnectionStringBuilder() { }
        /// <summary>
        /// Any keyword is kept as given; SqlClient's builder throws ArgumentException for a keyword
        /// it does not support.
        /// </summary>
        public SqlConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

        string Get(params string[] keys)
        {
            foreach (string k in keys)
                if (TryGetValue(k, out object v)) return Convert.ToString(v);
            return "";
        }

        public string DataSource { get => Get("Data Source", "Server", "Address", "Addr", "Network Address"); set => Set("Data Source", value, "Server", "Address", "Addr", "Network Address"); }
        public string InitialCatalog { get => Get("Initial Catalog", "Database"); set => Set("Initial Catalog", value, "Database"); }
        public string UserID { get => Get("User ID", "UID", "User"); set => Set("User ID", value, "UID", "User"); }
        public string Password { get => Get("Password", "PWD"); set => Set("Password", value, "PWD"); }
        public bool IntegratedSecurity
        {
            get { string v = Get("Integrated Security", "Trusted_Connection").Trim().ToLowerInvariant(); return v == "true" || v == "sspi" || v == "yes"; }
            set => Set("Integrated Security", value ? "True" : "False", "Trusted_Connection");
        }

        void Set(string key, string value, params string[] synonyms)
        {
            foreach (string s in synonyms) Remove(s);
            this[key] = value;
        }

        // The MariaDB connection string for this SQL Server one: a local data source is the server of App.config's
        // SqlServer.Host, SqlServer.Port, SqlServer.User and SqlServer.Password; another is that host, with the login it
        // names unless it uses integrated security; the master database stands for none.
        internal string ToMariaDb()
        {
            var app = ConfigurationManager.AppSettings;
            string host = app["SqlServer.Host"] ?? "localhost", user = app["SqlServer.User"] ?? "root", pwd = app["SqlServer.Password"] ?? "";
            uint port = uint.TryParse(app["SqlServer.Port"], out uint p) ? p : 3306;
            string ds = DataSource.Trim(), name = ds.Split('\\')[0].Split(',')[0].Trim();
            if (name.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            bool local = name == "" || name == "." || name.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || name.Equals("(localdb)", StringComparison.OrdinalIgnoreCase) || name.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || name.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            if (!local) host = name;
            if (!local && !IntegratedSecurity && UserID != "") { user = UserID; pwd = Password; }
            string db = InitialCatalog;
            if (db.Equals("master", StringComparison.OrdinalIgnoreCase)) db = "";
            // IgnoreCommandTransaction lets a command run without its Transaction set while its
            // connection has one open, which SqlClient refuses with InvalidOperationException.
            // Other keys, such as Encrypt or MultipleActiveResultSets, are not carried over.
            var b = new MySqlConnectionStringBuilder
            {
                Server = host, Port = port, UserID = user, Password = pwd, Database = db,
                AllowUserVariables = true, IgnoreCommandTransaction = true, ConvertZeroDateTime = true,
            };
            string t = Get("Connect Timeout", "Connection Timeout", "Timeout");
            if (uint.TryParse(t, out uint secs)) b.ConnectionTimeout = secs;
            return b.ConnectionString;
        }
    }

    public sealed class SqlException : DbException
    {
        internal SqlException(string message, int number, Exception inner) : base(message, inner) { Number = number; }
        public int Number { get; }

        // MariaDB's errors keep their number; an unknown database is told in SQL Server's words, which callers test for.
        internal static Exception From(Exception e)
        {
            if (!(e is MySqlException m)) return e;
            if (m.Number == 1049)
            {
                string db = Regex.Match(m.Message, "'([^']*)'").Groups[1].Value;
                return new SqlException("Cannot open database \"" + db + "\" requested by the login. The login failed.", 4060, m);
            }
            // Other errors keep MariaDB's numbers, which differ from SQL Server's, so a test of
            // Number for any SQL Server code but 4060 does not match.
            return new SqlException(m.Message, m.Number, m);
        }
    }

    public sealed class SqlConnection : DbConnection
    {
        string connectionString = "";
        internal MySqlConnection Inner = new MySqlConnection();

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => connectionString;
            set { connectionString = value ?? ""; Inner.ConnectionString = new SqlConnectionStringBuilder(connectionString).ToMariaDb(); }
        }
        public override string Database => State == ConnectionState.Open ? Inner.Database : new SqlConnectionStringBuilder(connectionString).InitialCatalog;
        public override string DataSource => new SqlConnectionStringBuilder(connectionString).DataSource;
        /// <summary>
        /// MariaDB's version text, not a SQL Server version.
        /// </summary>
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            try { Inner.Open(); } catch (Exception e) { throw SqlException.From(e); }
        }
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(TSql.Name(databaseName));
        public new SqlTransaction BeginTransaction() => BeginTransaction(IsolationLevel.Unspecified);
        public new SqlTransaction BeginTransaction(IsolationLevel level) => (SqlTransaction)BeginDbTransaction(level);
        protected override DbTransaction BeginDbTransaction(IsolationLevel level) => new SqlTransaction(this, Inner.BeginTransaction(level));
        public new SqlCommand CreateCommand() => new SqlCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        readonly SqlConnection connection;
        internal MySqlTransaction Inner;
        internal SqlTransaction(SqlConnection c, MySqlTransaction t) { connection = c; Inner = t; }
        public new SqlConnection Connection => connection;
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter() { }
        public SqlParameter(string name, object value) { ParameterName = name; Value = value; }
        /// <summary>
        /// Only SqlDbType is set, and DbType stays String; in SqlClient, setting either one updates
        /// the other.
        /// </summary>
        public SqlParameter(string name, SqlDbType type) { ParameterName = name; SqlDbType = type; }
        public SqlParameter(string name, SqlDbType type, int size) : this(name, type) { Size = size; }

        public SqlDbType SqlDbType { get; set; } = SqlDbType.NVarChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; SqlDbType = SqlDbType.NVarChar; }

        internal MySqlParameter ToMySql()
        {
            // SqlDbType, DbType and Size are not passed on, so MariaDB takes each value's type
            // from the value, where SqlClient sends the declared type and size. A Guid goes as its
            // 36-character text.
            var p = new MySqlParameter(ParameterName.StartsWith("@") ? ParameterName : "@" + ParameterName, Value ?? DBNull.Value) { Direction = Direction };
            if (Value is Guid g) p.Value = g.ToString();
            return p;
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter p) { items.Add(p); return p; }
        public SqlParameter Add(string name, SqlDbType type) => Add(new SqlParameter(name, type));
        public SqlParameter Add(string name, SqlDbType type, int size) => Add(new SqlParameter(name, type, size));
        public SqlParameter AddWithValue(string name, object value) => Add(new SqlParameter(name, value));
        public new SqlParameter this[int i] { get => items[i]; set => items[i] = value; }
        public new SqlParameter this[string name] { get => items[IndexOf(name)]; set => items[IndexOf(name)] = value; }

        public override int Add(object value) { items.Add((SqlParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override int Count => items.Count;
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string name) => this[name];
        public override int IndexOf(object value) => items.IndexOf(value as SqlParameter);
        public override int IndexOf(string name) => items.FindIndex(p => p.ParameterName.TrimStart('@').Equals(name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => items.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string name) => items.RemoveAt(IndexOf(name));
        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlParameter)value;
        protected override void SetParameter(string name, DbParameter value) => items[IndexOf(name)] = (SqlParameter)value;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
    }

    public sealed class SqlCommand : DbCommand
    {
        SqlConnection connection;
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string text) { CommandText = text; }
        public SqlCommand(string text, SqlConnection connection) { CommandText = text; this.connection = connection; }
        public SqlCommand(string text, SqlConnection connection, SqlTransaction transaction) : this(text, connection) { Transaction = transaction; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get => connection; set => connection = value; }
        protected override DbConnection DbConnection { get => connection; set => connection = (SqlConnection)value; }
        public new SqlParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        public new SqlTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (SqlTransaction)value; }
        /// <summary>
        /// Does nothing, unlike SqlClient, which asks the server to stop the running command.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Does nothing; SqlClient prepares the command on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlParameter();

        // The MariaDB command this one runs as: its text through the T-SQL adapter, or the procedure's bare name.
        MySqlCommand Build(string text)
        {
            var c = new MySqlCommand(text, connection.Inner, Transaction?.Inner) { CommandTimeout = CommandTimeout, CommandType = CommandType };
            foreach (SqlParameter p in parameters) c.Parameters.Add(p.ToMySql());
            return c;
        }

        string MariaDbText => CommandType == CommandType.StoredProcedure ? TSql.Name(CommandText) : ColumnLists(TSql.ToMariaDb(CommandText) is string t && t.Trim() != "" ? t : "DO 0");

        // INSERT INTO t VALUES (...) leaves out SQL Server's identity column; MariaDB needs the other columns named.
        string ColumnLists(string sql) => Regex.Replace(sql, @"\bINSERT\s+(?:INTO\s+)?(`[^`]+`|\w+)\s*(?=VALUES\b)", m =>
        {
            string table = m.Groups[1].Value.Trim('`');
            using (var c = new MySqlCommand("SELECT GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '`') ORDER BY ORDINAL_POSITION) FROM information_schema.COLUMNS"
                + " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND EXTRA NOT LIKE '%auto_increment%'", connection.Inner, Transaction?.Inner))
            {
                c.Parameters.AddWithValue("@t", table);
                return c.ExecuteScalar() is string cols ? "INSERT INTO `" + table + "` (" + cols + ") " : m.Value;
            }
        }, RegexOptions.IgnoreCase);

        T Run<T>(Func<MySqlCommand, T> run)
        {
            // A BACKUP or RESTORE command gives the default result: 0 from ExecuteNonQuery, and
            // null from ExecuteScalar and ExecuteReader. SqlClient's ExecuteReader never returns
            // null.
            if (CommandType == CommandType.Text && Restore()) return default(T);
            using (var c = Build(MariaDbText))
            {
                try
                {
                    T result = run(c);
                    // Output and return-value parameters are filled only for ExecuteNonQuery and
                    // ExecuteScalar. After ExecuteReader they keep their earlier values, whereas
                    // SqlClient sets them once the reader is closed.
                    if (!(result is DbDataReader)) CopyOut(c);
                    return result;
                }
                catch (Exception e) { throw SqlException.From(e); }
            }
        }

        void CopyOut(MySqlCommand c)
        {
            foreach (SqlParameter p in parameters)
                if (p.Direction != ParameterDirection.Input) p.Value = c.Parameters[p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName].Value;
        }

        public override int ExecuteNonQuery() => Run(c => c.ExecuteNonQuery());
        public override object ExecuteScalar() => Run(c => c.ExecuteScalar());
        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => Run(c => new SqlDataReader(c.ExecuteReader(behavior)));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        // BACKUP DATABASE name TO DISK = file writes the database as a SQL script (a dump); RESTORE DATABASE name FROM DISK = file
        // runs such a script into a new database of that name.
        bool Restore()
        {
            Match m = Regex.Match(CommandText, @"^\s*(backup|restore)\s+database\s+(\[[^\]]+\]|\w+)\s+(?:to|from)\s+disk\s*=\s*(@\w+|N?'(?:[^']|'')*')", RegexOptions.IgnoreCase);
            if (!m.Success) return false;
            string db = TSql.Name(m.Groups[2].Value), file = m.Groups[3].Value;
            file = file.StartsWith("@") ? Convert.ToString(parameters[file].Value) : file.Substring(file.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'");
            try
            {
                if (m.Groups[1].Value.Equals("backup", StringComparison.OrdinalIgnoreCase))
                {
                    var b = new MySqlConnectionStringBuilder(new SqlConnectionStringBuilder(connection.ConnectionString).ToMariaDb());
                    var psi = new System.Diagnostics.ProcessStartInfo("mariadb-dump", "-h " + b.Server + " -P " + b.Port + " -u " + b.UserID + " --single-transaction --skip-triggers --result-file=\"" + file + "\" " + db)
                        { UseShellExecute = false, RedirectStandardError = true };
                    psi.EnvironmentVariables["MYSQL_PWD"] = b.Password;
                    using (var p = System.Diagnostics.Process.Start(psi))
                    {
                        string err = p.StandardError.ReadToEnd();
                        p.WaitForExit();
                        if (p.ExitCode != 0) throw new SqlException(err.Trim(), 3201, null);
                    }
                    return true;
                }
                string script = File.ReadAllText(file);
                // Any database of this name is dropped first. Options after the file, such as WITH
                // REPLACE, MOVE or NORECOVERY, are not read, where SQL Server applies them.
                using (var c = new MySqlCommand("DROP DATABASE IF EXISTS `" + db + "`; CREATE DATABASE `" + db + "` CHARACTER SET utf8mb4; USE `" + db + "`;", connection.Inner)) c.ExecuteNonQuery();
                using (var c = new MySqlCommand(script, connection.Inner) { CommandTimeout = 0 }) c.ExecuteNonQuery();
            }
            catch (MySqlException e) { throw SqlException.From(e); }
            return true;
        }
    }

    public sealed class SqlDataReader : DbDataReader
    {
        readonly MySqlDataReader r;
        internal SqlDataReader(MySqlDataReader reader) { r = reader; }

        public override object this[int i] => r[i];
        public override object this[string name] => r[name];
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int i) => r.GetBoolean(i);
        public override byte GetByte(int i) => r.GetByte(i);
        public override long GetBytes(int i, long o, byte[] b, int bo, int l) => r.GetBytes(i, o, b, bo, l);
        public override char GetChar(int i) => r.GetChar(i);
        public override long GetChars(int i, long o, char[] b, int bo, int l) => r.GetChars(i, o, b, bo, l);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => r.GetDateTime(i);
        public override decimal GetDecimal(int i) => r.GetDecimal(i);
        public override double GetDouble(int i) => r.GetDouble(i);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int i) => r.GetFieldType(i);
        public override float GetFloat(int i) => r.GetFloat(i);
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override short GetInt16(int i) => r.GetInt16(i);
        public override int GetInt32(int i) => r.GetInt32(i);
        public override long GetInt64(int i) => r.GetInt64(i);
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override string GetString(int i) => r.GetString(i);
        public override object GetValue(int i) => r.GetValue(i);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override bool NextResult() { try { return r.NextResult(); } catch (Exception e) { throw SqlException.From(e); } }
        public override bool Read() { try { return r.Read(); } catch (Exception e) { throw SqlException.From(e); } }
        public override void Close() => r.Close();
        protected override void Dispose(bool disposing)
        {
            if (disposing) r.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectText, SqlConnection connection) { SelectCommand = new SqlCommand(selectText, connection); }
        public SqlDataAdapter(string selectText, string connectionString) { SelectCommand = new SqlCommand(selectText, new SqlConnection(connectionString)); }
        public new SqlCommand SelectCommand { get => (SqlCommand)base.SelectCommand; set => base.SelectCommand = value; }
    }
}
