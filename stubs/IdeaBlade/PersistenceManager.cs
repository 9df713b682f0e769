// Stand-in for IdeaBlade DevForce: PersistenceManager, the entity cache and its link to the database (through the SQL Server replacement).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace IdeaBlade.Persistence
{
    public enum PersistenceServiceOption { UseDefault, Local, Remote, UseLocalService }
    public enum SaveOperation { None, Normal }
    public enum FixupTempIds { All, ClientServer }
    public enum PersistenceOperation { Connect, Fetch, Save, InvokeServerMethod }
    public enum PersistenceFailure { Connection, Other }

    public delegate object ServerRpcPersistenceDelegate(IPrincipal principal, PersistenceManager pm, params object[] args);

    public class SaveOptions
    {
        public SaveOptions() { IsTransactional = true; }
        public IEnumerable<Type> PersistenceOrder { get; set; }
        public bool IsTransactional { get; set; }
        public FixupTempIds FixupTempIds { get; set; }
        internal SaveOptions Clone() { return (SaveOptions)MemberwiseClone(); }
    }

    public class SaveResult
    {
        public bool Ok { get; internal set; }
        public bool WasCancelled { get; internal set; }
        public SaveOperation SaveOperation { get; internal set; }
        public EntityList<Entity> EntitiesWithErrors { get; internal set; }
        public EntityList<Entity> SavedEntities { get; internal set; }
        public Exception Exception { get; internal set; }
        // shared instances, so callers can compare a result with them
        public static readonly SaveResult Cancelled = new SaveResult { WasCancelled = true };
        public static readonly SaveResult NoOperation = new SaveResult { Ok = true, SaveOperation = SaveOperation.None };
    }

    public class RestoreStrategy
    {
        public RestoreStrategy(bool restoreUnchanged, bool restoreChanged, MergeStrategy mergeStrategy)
        { RestoreUnchanged = restoreUnchanged; RestoreChanged = restoreChanged; MergeStrategy = mergeStrategy; }
        public bool RestoreUnchanged { get; private set; }
        public bool RestoreChanged { get; private set; }
        public MergeStrategy MergeStrategy { get; private set; }
        public static readonly RestoreStrategy Normal = new RestoreStrategy(true, true, MergeStrategy.PreserveChanges);
    }

    public class GetEntitiesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GetEntitiesCompletedEventArgs(EntityList<Entity> entities, Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { Entities = entities; }
        public EntityList<Entity> Entities { get; private set; }
    }

    public class IdeaBladeException : Exception
    {
        public IdeaBladeException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class PersistenceServerException : IdeaBladeException
    {
        public PersistenceServerException(string message, PersistenceOperation operation, Exception inner = null) : base(message, inner)
        { OperationType = operation; FailureType = inner is DbException || inner == null ? PersistenceFailure.Connection : PersistenceFailure.Other; }
        public PersistenceOperation OperationType { get; private set; }
        public PersistenceFailure FailureType { get; private set; }
    }

    public class PersistenceManagerSaveException : IdeaBladeException
    {
        public PersistenceManagerSaveException(SaveResult result) : base(result.Exception != null ? result.Exception.Message : "Save failed", result.Exception) { SaveResult = result; }
        public SaveResult SaveResult { get; private set; }
    }

    public static class PersistenceService
    {
        public static string RemoteBaseURL { get { return IdeaBladeConfig.Instance.Remoting.RemoteBaseUrl; } }
    }

    public class PersistenceManager
    {
        static PersistenceManager defaultManager;
        readonly object sync = new object();
        readonly DataSet cache = new DataSet("EntityCache");
        readonly Dictionary<Type, EntityTable> tables = new Dictionary<Type, EntityTable>();
        readonly Dictionary<Type, Entity> nullEntities = new Dictionary<Type, Entity>();
        readonly HashSet<string> navFetched = new HashSet<string>();
        readonly Dictionary<Entity, HashSet<string>> tempIds = new Dictionary<Entity, HashSet<string>>();
        readonly Stack<Dictionary<EntityTable, List<Snap>>> checkpoints = new Stack<Dictionary<EntityTable, List<Snap>>>();
        // temporary ids start in a range of this run's own (by the second it started), so that entities an earlier run kept
        // offline, restored by primary key, are not taken for this run's
        static readonly long runTempIdStart = -1 - DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 2000000 * 1000;
        long nextTempId = runTempIdStart;

        public PersistenceManager(bool shouldConnect) : this(shouldConnect, null, PersistenceServiceOption.UseDefault) { }
        public PersistenceManager(bool shouldConnect, string dataSourceExtension) : this(shouldConnect, dataSourceExtension, PersistenceServiceOption.UseDefault) { }
        /// <summary>
        /// The option is only stored, and this stub always opens its own database connection from
        /// the configured connection string, whereas DevForce with a remote option works through
        /// the persistence server instead.
        /// </summary>
        public PersistenceManager(bool shouldConnect, string dataSourceExtension, PersistenceServiceOption option)
        {
            DataSourceExtension = string.IsNullOrEmpty(dataSourceExtension) ? "default" : dataSourceExtension;
            ServiceOption = option;
            DefaultSaveOptions = new SaveOptions();
            if (defaultManager == null) defaultManager = this;
            if (shouldConnect) Connect();
        }
        public PersistenceManager(PersistenceManager other)
        {
            DataSourceExtension = other.DataSourceExtension;
            ServiceOption = other.ServiceOption;
            DefaultSaveOptions = other.DefaultSaveOptions.Clone();
            IsConnected = other.IsConnected;
            IsLoggedIn = other.IsLoggedIn;
        }

        public static PersistenceManager DefaultManager { get { return defaultManager ?? (defaultManager = new PersistenceManager(false)); } }
        public string DataSourceExtension { get; private set; }
        public PersistenceServiceOption ServiceOption { get; private set; }
        public bool IsConnected { get; private set; }
        public bool IsLoggedIn { get; private set; }
        public SaveOptions DefaultSaveOptions { get; set; }
        public bool EnforceConstraints { get { return cache.EnforceConstraints; } set { cache.EnforceConstraints = value; } }
        public event EventHandler<GetEntitiesCompletedEventArgs> GetEntitiesCompleted;

        #region connection
        public string GetConnectionString() { return IdeaBladeConfig.Instance.ConnectionFor(DataSourceExtension); }

        internal DbConnection Open()
        {
            var c = new SqlServer.Client.SqlConnection(GetConnectionString());
            try { c.Open(); }
            catch (Exception ex) { c.Dispose(); throw new PersistenceServerException(ex.Message, PersistenceOperation.Connect, ex); }
            return c;
        }

        /// <summary>
        /// Opening and closing one connection is all it takes here to set IsLoggedIn as well,
        /// unlike DevForce, where logging in is a separate step with credentials.
        /// </summary>
        public bool Connect()
        {
            using (Open()) { }
            IsConnected = IsLoggedIn = true;
            return true;
        }

        public void Disconnect() { IsConnected = false; }

        void CheckConnected(PersistenceOperation op)
        {
            if (!IsConnected) throw new PersistenceServerException("This PersistenceManager is not currently connected - Reconnect before attempting this operation", op);
        }
        #endregion

        #region cache
        internal EntityTable Table(Type type)
        {
            lock (sync)
            {
                EntityTable t;
                if (tables.TryGetValue(type, out t)) return t;
                t = new EntityTable(this, type);
                cache.Tables.Add(t);
                return tables[type] = t;
            }
        }

        internal IEnumerable<Entity> CachedRows(Type type)
        {
            EntityTable t;
            lock (sync) if (!tables.TryGetValue(type, out t)) return new Entity[0];
            return t.Rows.Cast<Entity>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
        }

        public T CreateEntity<T>() where T : Entity { return (T)Table(typeof(T)).NewRow(); }

        public T GetNullEntity<T>() where T : Entity { return (T)GetNullEntity(typeof(T)); }

        internal Entity GetNullEntity(Type type)
        {
            lock (sync)
            {
                Entity e;
                if (nullEntities.TryGetValue(type, out e)) return e;
                e = (Entity)(Meta.Columns(type).Count > 0 ? Table(type) : new EntityTable(this, type)).NewRow();
                e.isNull = true;
                return nullEntities[type] = e;
            }
        }

        public void GenerateId(Entity entity, EntityColumn column)
        {
            lock (sync)
            {
                long id = nextTempId--;
                var t = entity.Table;
                while (t.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && Meta.Compare(r[column.ColumnName], id) == 0)) id = nextTempId--;
                entity[column.ColumnName] = Meta.Convert(id, t.Columns[column.ColumnName].DataType);
                HashSet<string> set;
                if (!tempIds.TryGetValue(entity, out set)) tempIds[entity] = set = new HashSet<string>();
                set.Add(column.ColumnName);
            }
        }

        // a generated id stays temporary until the program sets the key itself
        bool IsTemp(Entity e, string col) { HashSet<string> s; return tempIds.TryGetValue(e, out s) && s.Contains(col) && Meta.Compare(e[col], 0) < 0; }

        public bool HasChanges() { lock (sync) return cache.HasChanges(); }

        public EntityList<Entity> GetEntities(DataRowState state)
        {
            lock (sync) return new EntityList<Entity>(tables.Values.ToList().SelectMany(t => t.Rows.Cast<Entity>()).Where(r => (r.RowState & state) != 0));
        }

        public EntityList<T> GetEntities<T>(DataRowState state) where T : Entity
        {
            lock (sync) return new EntityList<T>(Table(typeof(T)).Rows.Cast<T>().Where(r => (r.RowState & state) != 0));
        }

        public void RemoveEntity(Entity entity) { lock (sync) entity.RemoveFromManager(); }
        public void RemoveEntities(IEnumerable entities) { lock (sync) foreach (var e in entities.Cast<Entity>().ToList()) e.RemoveFromManager(); }

        public void Clear()
        {
            lock (sync)
            {
                foreach (var t in tables.Values) t.Clear();
                navFetched.Clear(); tempIds.Clear(); checkpoints.Clear();
            }
        }

        // rows of the relation's other end whose key matches; fetched from the database once per key while connected
        internal IEnumerable<Entity> FindRelated(EntityRelation rel, bool toParent, object[] keys)
        {
            var type = toParent ? rel.ParentType : rel.ChildType;
            var cols = toParent ? rel.ParentColumns : rel.ChildColumns;
            Func<IEnumerable<Entity>> fromCache = () => CachedRows(type).Where(r => cols.Select((c, i) => Meta.Compare(r[c.ColumnName], keys[i]) == 0).All(b => b)).ToList();
            var found = fromCache();
            if (IsConnected && !(toParent && found.Any()))
            {
                var key = rel.Name + (toParent ? "^" : "v") + string.Join("|", keys.Select(Meta.Key));
                bool fetch;
                lock (sync) fetch = navFetched.Add(key);
                if (fetch)
                {
                    var q = new RdbQuery(type);
                    for (int i = 0; i < cols.Length; i++) q.AddClause(cols[i], EntityQueryOp.EQ, keys[i]);
                    try { Run(q, QueryStrategy.DataSourceOnly); found = fromCache(); } catch { lock (sync) navFetched.Remove(key); }
                }
            }
            return found;
        }
        #endregion

        #region queries
        public EntityList<T> GetEntities<T>(QueryStrategy strategy) where T : Entity { return GetEntities<T>(new RdbQuery(typeof(T)), strategy); }
        public EntityList<T> GetEntities<T>(IEntityQuery query) where T : Entity { return GetEntities<T>(query, QueryStrategy.Normal); }
        public EntityList<T> GetEntities<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity { return new EntityList<T>(Run(query, strategy).Cast<T>()); }
        public EntityList<Entity> GetEntities(IEntityQuery query) { return GetEntities(query, QueryStrategy.Normal); }
        public EntityList<Entity> GetEntities(IEntityQuery query, QueryStrategy strategy) { return new EntityList<Entity>(Run(query, strategy)); }

        public T GetEntity<T>(IEntityQuery query) where T : Entity { return (T)GetEntity(query, QueryStrategy.Normal); }
        public T GetEntity<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity { return (T)GetEntity(query, strategy); }
        public T GetEntity<T>(PrimaryKey key) where T : Entity { return (T)GetEntity(key, QueryStrategy.Normal); }
        public T GetEntity<T>(PrimaryKey key, QueryStrategy strategy) where T : Entity { return (T)GetEntity(key, strategy); }
        public Entity GetEntity(IEntityQuery query) { return GetEntity(query, QueryStrategy.Normal); }
        public Entity GetEntity(IEntityQuery query, QueryStrategy strategy) { return Run(query, strategy).FirstOrDefault() ?? GetNullEntity(query.EntityType); }
        public Entity GetEntity(PrimaryKey key) { return GetEntity(key, QueryStrategy.Normal); }

        public Entity GetEntity(PrimaryKey key, QueryStrategy strategy)
        {
            var t = Table(key.EntityType);
            if (strategy.FetchStrategy != FetchStrategy.DataSourceOnly)
            {
                Entity e;
                lock (sync) e = (Entity)t.Rows.Find(key.Values.Select((v, i) => Meta.Convert(v, t.PrimaryKey[i].DataType)).ToArray());
                if (e != null || strategy.FetchStrategy == FetchStrategy.CacheOnly) return e ?? GetNullEntity(key.EntityType);
            }
            return GetEntity(KeyQuery(t, key.Values), strategy);
        }

        static RdbQuery KeyQuery(EntityTable t, object[] values)
        {
            var q = new RdbQuery(t.EntityType);
            for (int i = 0; i < t.PrimaryKey.Length; i++) q.AddClause(t.PrimaryKey[i].ColumnName, EntityQueryOp.EQ, values[i]);
            return q;
        }

        public void GetEntitiesAsync<T>(IEntityQuery query, QueryStrategy strategy, object userState) where T : Entity
        {
            var ctx = SynchronizationContext.Current;
            Task.Run(() =>
            {
                EntityList<Entity> result = null; Exception error = null;
                try { result = GetEntities(query, strategy); } catch (Exception ex) { error = ex; }
                var args = new GetEntitiesCompletedEventArgs(result, error, false, userState);
                if (ctx != null) ctx.Post(_ => GetEntitiesCompleted?.Invoke(this, args), null);
                else GetEntitiesCompleted?.Invoke(this, args);
            });
        }

        internal List<Entity> Run(IEntityQuery query, QueryStrategy strategy)
        {
            lock (sync)
            {
                var fetch = strategy.FetchStrategy;
                var ms = strategy.MergeStrategy;
                var pass = query as PassthruRdbQuery;
                if (pass != null)
                {
                    if (fetch == FetchStrategy.CacheOnly) return Meta.Columns(pass.EntityType).Count > 0 ? CachedRows(pass.EntityType).ToList() : new List<Entity>();
                    CheckConnected(PersistenceOperation.Fetch);
                    return Fetch(pass.EntityType, pass.Sql, null, ms);
                }
                var paged = query as PagedRdbQuery;
                var eq = paged != null ? paged.Query : (EntityQuery)query;
                var type = eq.EntityType;
                var t = Table(type);
                var cacheOnly = fetch == FetchStrategy.CacheOnly || (!IsConnected && fetch != FetchStrategy.DataSourceOnly);
                if (paged != null && cacheOnly)
                {
                    // a page is the last when no row follows it
                    var page = eq.Order(CachedRows(type).Where(r => eq.Matches(r, this))).Skip(paged.Offset).Take(paged.PageSize + 1).ToList();
                    paged.IsLastPage = page.Count <= paged.PageSize;
                    return page.Take(paged.PageSize).ToList();
                }
                if (cacheOnly)
                    return eq.Order(CachedRows(type).Where(r => eq.Matches(r, this))).ToList();
                CheckConnected(PersistenceOperation.Fetch);
                var ctx = new SqlCtx();
                var sql = "SELECT t0.* FROM " + SqlCtx.Q(type.Name) + " t0" + eq.WhereSql(ctx, "t0")
                    + eq.OrderSql("t0", paged != null ? t.PrimaryKey.Select(c => c.ColumnName) : null);
                if (paged != null) sql += " LIMIT " + (paged.PageSize + 1) + " OFFSET " + paged.Offset;
                var rows = Fetch(type, sql, ctx.Params, ms);
                LoadSpans(type, rows, eq.spans, ms);
                if (paged != null) { paged.IsLastPage = rows.Count <= paged.PageSize; return rows.Take(paged.PageSize).ToList(); }
                if (fetch == FetchStrategy.DataSourceOnly) return rows.Where(r => r.RowState != DataRowState.Detached && r.RowState != DataRowState.Deleted).ToList();
                // rows the source matched stay in, changed here or not, even when a subquery's rows are not in the cache
                return eq.Order(rows.Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).Union(CachedRows(type).Where(r => eq.Matches(r, this)))).ToList();
            }
        }

        void LoadSpans(Type type, List<Entity> rows, List<EntityRelation[]> spans, MergeStrategy ms)
        {
            foreach (var path in spans)
            {
                var cur = rows; var curType = type;
                foreach (var rel in path)
                {
                    if (cur.Count == 0) break;
                    var toParent = curType != rel.ParentType;
                    var from = (toParent ? rel.ChildColumns : rel.ParentColumns)[0].ColumnName;
                    var other = toParent ? rel.ParentColumns[0] : rel.ChildColumns[0];
                    curType = toParent ? rel.ParentType : rel.ChildType;
                    var keys = cur.Select(r => r[from]).Where(v => v != DBNull.Value).Distinct().ToList();
                    var next = new List<Entity>();
                    for (int i = 0; i < keys.Count; i += 500)
                    {
                        var q = new RdbQuery(curType);
                        q.AddClause(other, EntityQueryOp.In, keys.Skip(i).Take(500).ToList());
                        var ctx = new SqlCtx();
                        next.AddRange(Fetch(curType, "SELECT t0.* FROM " + SqlCtx.Q(curType.Name) + " t0" + q.WhereSql(ctx, "t0"), ctx.Params, ms));
                    }
                    cur = next;
                }
            }
        }

        DbCommand Command(DbConnection conn, DbTransaction tx, string sql, IEnumerable<KeyValuePair<string, object>> ps)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tx;
            if (ps != null)
                foreach (var p in ps)
                {
                    var dp = cmd.CreateParameter();
                    dp.ParameterName = p.Key; dp.Value = p.Value ?? DBNull.Value;
                    cmd.Parameters.Add(dp);
                }
            return cmd;
        }

        // runs the SQL and merges its rows into the cache; entity types without columns (dynamic) get a table of their own per result
        List<Entity> Fetch(Type type, string sql, IEnumerable<KeyValuePair<string, object>> ps, MergeStrategy ms, bool changedOnly = false)
        {
            var dynamic = Meta.Columns(type).Count == 0;
            var t = dynamic ? new EntityTable(this, type) : Table(type);
            var data = new List<object[]>();
            int[] map;
            try
            {
                using (var conn = Open())
                using (var cmd = Command(conn, null, sql, ps))
                using (var rd = cmd.ExecuteReader())
                {
                    map = new int[rd.FieldCount];
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        var name = rd.GetName(i);
                        if (dynamic)
                        {
                            var n = string.IsNullOrEmpty(name) ? "Column" + (i + 1) : name;
                            while (t.Columns.Contains(n)) n += "_" + (i + 1);
                            t.Columns.Add(n, rd.GetFieldType(i) ?? typeof(object));
                        }
                        map[i] = t.Columns.IndexOf(name) >= 0 && !dynamic ? t.Columns.IndexOf(name) : (dynamic ? i : -1);
                    }
                    while (rd.Read())
                    {
                        var vals = new object[t.Columns.Count];
                        for (int i = 0; i < vals.Length; i++) vals[i] = DBNull.Value;
                        for (int i = 0; i < map.Length; i++)
                            if (map[i] >= 0) vals[map[i]] = Meta.Convert(rd.GetValue(i), t.Columns[map[i]].DataType);
                        data.Add(vals);
                    }
                }
            }
            catch (PersistenceServerException) { throw; }
            catch (Exception ex) { throw new PersistenceServerException(ex.Message, PersistenceOperation.Fetch, ex); }
            if (dynamic)
            {
                var list = new List<Entity>();
                foreach (var v in data) { var e = (Entity)t.NewRow(); e.ItemArray = v; t.Rows.Add(e); e.AcceptChanges(); list.Add(e); }
                return list;
            }
            var present = new bool[t.Columns.Count];
            foreach (var m in map) if (m >= 0) present[m] = true;
            return Merge(t, data, present, ms, changedOnly);
        }

        static bool Overwrites(MergeStrategy ms)
        {
            return ms == MergeStrategy.OverwriteChanges || ms == MergeStrategy.OverwriteChangesEvenIfDatabaseChanged
                || ms == MergeStrategy.DiscardChanges || ms == MergeStrategy.OverwriteCurrentValues;
        }

        Entity FindRow(EntityTable t, object[] values, Dictionary<string, Entity> deleted)
        {
            if (t.PrimaryKey.Length == 0) return null;
            var key = t.PrimaryKey.Select(c => values[c.Ordinal]).ToArray();
            if (key.Any(k => k == DBNull.Value)) return null;
            var e = (Entity)t.Rows.Find(key);
            if (e == null && deleted != null) deleted.TryGetValue(string.Join("|", key.Select(Meta.Key)), out e);
            return e;
        }

        Dictionary<string, Entity> DeletedRows(EntityTable t)
        {
            var d = new Dictionary<string, Entity>();
            if (!t.MayHaveDeleted) return d;
            foreach (Entity r in t.Select(null, null, DataViewRowState.Deleted))
                d[string.Join("|", t.PrimaryKey.Select(c => Meta.Key(r[c, DataRowVersion.Original])))] = r;
            return d;
        }

        // database rows into the cache: unchanged rows take the database values (with changedOnly, those that differ), pending changes follow the merge strategy
        List<Entity> Merge(EntityTable t, List<object[]> data, bool[] present, MergeStrategy ms, bool changedOnly = false)
        {
            var result = new List<Entity>();
            var deleted = DeletedRows(t);
            foreach (var vals in data)
            {
                var e = FindRow(t, vals, deleted);
                if (e == null)
                {
                    e = (Entity)t.NewRow();
                    for (int i = 0; i < vals.Length; i++) if (present[i]) e[i] = vals[i];
                    t.Rows.Add(e); e.AcceptChanges();
                }
                else if (e.RowState == DataRowState.Unchanged || Overwrites(ms))
                {
                    if (e.RowState == DataRowState.Deleted) e.RejectChanges();
                    var cur = e.ItemArray;
                    for (int i = 0; i < vals.Length; i++) if (present[i] && !(changedOnly && Meta.Compare(cur[i], vals[i]) == 0)) cur[i] = vals[i];
                    e.ItemArray = cur; e.AcceptChanges(); e.ClearErrors();
                    tempIds.Remove(e);
                }
                else if (e.RowState == DataRowState.Modified && (ms == MergeStrategy.PreserveChangesUpdateOriginal || ms == MergeStrategy.PreserveChangesEvenIfDatabaseChanged))
                {
                    var cur = e.ItemArray; var orig = e.ItemArray;
                    for (int i = 0; i < vals.Length; i++) if (present[i]) orig[i] = vals[i];
                    e.ItemArray = orig; e.AcceptChanges(); e.ItemArray = cur;
                }
                result.Add(e);
            }
            return result;
        }

        public void RefetchEntity(Entity entity) { RefetchEntity(entity, MergeStrategy.OverwriteChanges); }

        public void RefetchEntity(Entity entity, MergeStrategy mergeStrategy)
        {
            lock (sync)
            {
                CheckConnected(PersistenceOperation.Fetch);
                var t = (EntityTable)entity.Table;
                if (t.PrimaryKey.Length == 0 || entity.RowState == DataRowState.Detached) return;
                var ver = entity.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original;
                var q = KeyQuery(t, t.PrimaryKey.Select(c => entity[c, ver]).ToArray());
                var ctx = new SqlCtx();
                var rows = Fetch(t.EntityType, "SELECT t0.* FROM " + SqlCtx.Q(t.EntityType.Name) + " t0" + q.WhereSql(ctx, "t0"), ctx.Params, mergeStrategy);
                if (rows.Count == 0 && (entity.RowState == DataRowState.Unchanged || (entity.RowState != DataRowState.Added && Overwrites(mergeStrategy))))
                    entity.RemoveFromManager();
            }
        }
        #endregion

        #region import, entity sets, checkpoints
        static object[] Values(Entity src, EntityTable t, DataRowVersion ver)
        {
            var v = new object[t.Columns.Count];
            for (int i = 0; i < v.Length; i++)
            {
                var c = src.Table.Columns[t.Columns[i].ColumnName];
                v[i] = c == null ? DBNull.Value : Meta.Convert(src[c, ver], t.Columns[i].DataType);
            }
            return v;
        }

        public void ImportEntities(IEnumerable entities, MergeStrategy mergeStrategy)
        {
            lock (sync)
                foreach (var src in entities.Cast<Entity>().ToList())
                {
                    if (src.IsNullEntity || src.RowState == DataRowState.Detached) continue;
                    var t = Table(src.GetType());
                    if (src.Table == t) continue;
                    var orig = src.HasVersion(DataRowVersion.Original) ? Values(src, t, DataRowVersion.Original) : null;
                    var cur = src.RowState == DataRowState.Deleted ? null : Values(src, t, DataRowVersion.Current);
                    ApplyRow(t, src.RowState, orig, cur, mergeStrategy);
                }
        }

        // puts one row with the given state and values into the cache
        void ApplyRow(EntityTable t, DataRowState state, object[] orig, object[] cur, MergeStrategy ms)
        {
            var e = FindRow(t, cur ?? orig, DeletedRowsIfAny(t));
            if (e != null && e.RowState != DataRowState.Unchanged && !Overwrites(ms)) return;
            var isNew = e == null;
            if (isNew) e = (Entity)t.NewRow();
            else if (e.RowState == DataRowState.Deleted) e.RejectChanges();
            if (state == DataRowState.Added)
            {
                e.ItemArray = cur;
                if (isNew) t.Rows.Add(e);
                else if (e.RowState != DataRowState.Added) { e.AcceptChanges(); e.SetAdded(); }
                return;
            }
            e.ItemArray = orig ?? cur;
            if (isNew) t.Rows.Add(e);
            e.AcceptChanges();
            if (state == DataRowState.Modified) e.ItemArray = cur;
            if (state == DataRowState.Deleted) e.Delete();
        }

        Dictionary<string, Entity> DeletedRowsIfAny(EntityTable t) { return t.PrimaryKey.Length == 0 ? null : DeletedRows(t); }

        /// <summary>
        /// The binaryFormat flag is ignored, and this stub always writes its own binary layout,
        /// unlike DevForce, which writes an XML (SOAP) entity set when the flag is false.
        /// </summary>
        public void SaveEntitySet(Stream stream, bool binaryFormat)
        {
            lock (sync)
            {
                var w = new BinaryWriter(stream, System.Text.Encoding.UTF8, true);
                var list = tables.Values.Where(t => t.Rows.Count > 0).ToList();
                w.Write("EntitySet1"); w.Write(list.Count);
                foreach (var t in list)
                {
                    w.Write(t.EntityType.AssemblyQualifiedName);
                    w.Write(t.Columns.Count);
                    foreach (DataColumn c in t.Columns) w.Write(c.ColumnName);
                    w.Write(t.Rows.Count);
                    foreach (DataRow r in t.Rows)
                    {
                        w.Write((int)r.RowState);
                        var hasOrig = r.HasVersion(DataRowVersion.Original);
                        w.Write(hasOrig);
                        if (hasOrig) foreach (DataColumn c in t.Columns) WriteValue(w, r[c, DataRowVersion.Original]);
                        if (r.RowState != DataRowState.Deleted) foreach (DataColumn c in t.Columns) WriteValue(w, r[c]);
                    }
                }
                w.Flush();
            }
        }

        /// <summary>
        /// The binaryFormat flag is ignored here too: only the layout SaveEntitySet writes is read,
        /// and any other stream fails the "EntitySet1" check.
        /// </summary>
        public void RestoreEntitySet(Stream stream, RestoreStrategy strategy, bool binaryFormat)
        {
            lock (sync)
            {
                var r = new BinaryReader(stream, System.Text.Encoding.UTF8, true);
                if (r.ReadString() != "EntitySet1") throw new IdeaBladeException("Not an entity set");
                int tc = r.ReadInt32();
                for (int ti = 0; ti < tc; ti++)
                {
                    var tn = r.ReadString();
                    var type = Type.GetType(tn) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(tn.Split(',')[0])).FirstOrDefault(x => x != null);
                    var names = new string[r.ReadInt32()];
                    for (int i = 0; i < names.Length; i++) names[i] = r.ReadString();
                    var t = type != null && Meta.Columns(type).Count > 0 ? Table(type) : null;
                    int rc = r.ReadInt32();
                    for (int ri = 0; ri < rc; ri++)
                    {
                        var state = (DataRowState)r.ReadInt32();
                        var orig = r.ReadBoolean() ? names.Select(_ => ReadValue(r)).ToArray() : null;
                        var cur = state != DataRowState.Deleted ? names.Select(_ => ReadValue(r)).ToArray() : null;
                        if (t == null || (state == DataRowState.Unchanged ? !strategy.RestoreUnchanged : !strategy.RestoreChanged)) continue;
                        Func<object[], object[]> align = v => v == null ? null : t.Columns.Cast<DataColumn>().Select(c => { int i = Array.FindIndex(names, n => string.Equals(n, c.ColumnName, StringComparison.OrdinalIgnoreCase)); return i < 0 ? DBNull.Value : Meta.Convert(v[i], c.DataType); }).ToArray();
                        ApplyRow(t, state, align(orig), align(cur), strategy.MergeStrategy);
                    }
                }
            }
        }

        static void WriteValue(BinaryWriter w, object v)
        {
            if (v == null || v == DBNull.Value) { w.Write((byte)0); return; }
            if (v is long) { w.Write((byte)2); w.Write((long)v); }
            else if (v is int) { w.Write((byte)3); w.Write((int)v); }
            else if (v is decimal) { w.Write((byte)4); w.Write((decimal)v); }
            else if (v is bool) { w.Write((byte)5); w.Write((bool)v); }
            else if (v is DateTime) { w.Write((byte)6); w.Write(((DateTime)v).ToBinary()); }
            else if (v is double) { w.Write((byte)7); w.Write((double)v); }
            else if (v is Guid) { w.Write((byte)8); w.Write(((Guid)v).ToByteArray()); }
            else if (v is byte[]) { w.Write((byte)9); w.Write(((byte[])v).Length); w.Write((byte[])v); }
            else if (v is short) { w.Write((byte)10); w.Write((short)v); }
            else if (v is byte) { w.Write((byte)11); w.Write((byte)v); }
            else if (v is float) { w.Write((byte)12); w.Write((float)v); }
            else if (v is TimeSpan) { w.Write((byte)13); w.Write(((TimeSpan)v).Ticks); }
            else { w.Write((byte)1); w.Write(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)); }
        }

        static object ReadValue(BinaryReader r)
        {
            switch (r.ReadByte())
            {
                case 0: return DBNull.Value;
                case 2: return r.ReadInt64();
                case 3: return r.ReadInt32();
                case 4: return r.ReadDecimal();
                case 5: return r.ReadBoolean();
                case 6: return DateTime.FromBinary(r.ReadInt64());
                case 7: return r.ReadDouble();
                case 8: return new Guid(r.ReadBytes(16));
                case 9: return r.ReadBytes(r.ReadInt32());
                case 10: return r.ReadInt16();
                case 11: return r.ReadByte();
                case 12: return r.ReadSingle();
                case 13: return TimeSpan.FromTicks(r.ReadInt64());
                default: return r.ReadString();
            }
        }

        class Snap { public Entity Row; public DataRowState State; public object[] Orig, Cur; }

        public int BeginCheckpoint()
        {
            lock (sync)
            {
                var cp = new Dictionary<EntityTable, List<Snap>>();
                foreach (var t in tables.Values)
                    cp[t] = t.Rows.Cast<Entity>().Select(r => new Snap
                    {
                        Row = r, State = r.RowState,
                        Orig = r.HasVersion(DataRowVersion.Original) ? t.Columns.Cast<DataColumn>().Select(c => r[c, DataRowVersion.Original]).ToArray() : null,
                        Cur = r.RowState != DataRowState.Deleted ? r.ItemArray : null
                    }).ToList();
                checkpoints.Push(cp);
                return checkpoints.Count;
            }
        }

        public int RollbackCheckpoint()
        {
            lock (sync)
            {
                if (checkpoints.Count == 0) throw new IdeaBladeException("No checkpoint to roll back to");
                var cp = checkpoints.Pop();
                foreach (var t in tables.Values)
                {
                    List<Snap> snaps;
                    if (!cp.TryGetValue(t, out snaps)) snaps = new List<Snap>();
                    var kept = new HashSet<Entity>(snaps.Select(s => s.Row));
                    foreach (var r in t.Rows.Cast<Entity>().Where(r => !kept.Contains(r)).ToList()) r.RemoveFromManager();
                    foreach (var s in snaps)
                    {
                        var r = s.Row;
                        if (r.RowState == DataRowState.Deleted) r.RejectChanges();
                        if (r.RowState == DataRowState.Detached) t.Rows.Add(r);
                        if (s.State == DataRowState.Added)
                        {
                            if (r.RowState != DataRowState.Added) { r.AcceptChanges(); r.SetAdded(); }
                            r.ItemArray = s.Cur;
                            continue;
                        }
                        r.ItemArray = s.Orig ?? s.Cur; r.AcceptChanges();
                        if (s.State == DataRowState.Modified) r.ItemArray = s.Cur;
                        if (s.State == DataRowState.Deleted) r.Delete();
                    }
                }
                return checkpoints.Count;
            }
        }
        #endregion

        #region save
        public SaveResult SaveChanges() { return SaveChanges(null, DefaultSaveOptions); }
        public SaveResult SaveChanges(IEnumerable entities) { return SaveChanges(entities, DefaultSaveOptions); }

        public SaveResult SaveChanges(IEnumerable entities, SaveOptions options)
        {
            lock (sync)
            {
                options = options ?? DefaultSaveOptions;
                if (!IsConnected)
                    throw new PersistenceManagerSaveException(new SaveResult { Exception = new PersistenceServerException("Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save", PersistenceOperation.Save) });
                var all = (entities == null ? GetEntities(DataRowState.Added | DataRowState.Modified | DataRowState.Deleted) : entities.Cast<Entity>())
                    .Where(e => e != null && !e.IsNullEntity).Select(Own).Where(e => (e.RowState == DataRowState.Added || e.RowState == DataRowState.Modified || e.RowState == DataRowState.Deleted))
                    .Distinct().ToList();
                if (all.Count == 0) return SaveResult.NoOperation;
                var order = options.PersistenceOrder != null ? options.PersistenceOrder.ToList() : new List<Type>();
                Func<Entity, int> rank = e => { var i = order.IndexOf(e.GetType()); return i >= 0 ? i : order.Count + Depth(e.GetType(), 0); };
                var work = all.Where(e => e.RowState != DataRowState.Deleted).OrderBy(rank)
                    .Concat(all.Where(e => e.RowState == DataRowState.Deleted).OrderByDescending(rank)).ToList();
                foreach (var e in work) e.ClearErrors();
                var errors = new EntityList<Entity>();
                var saved = new List<Entity>();
                var undo = new List<Action>();
                Exception first = null;
                using (var conn = Open())
                {
                    var tx = options.IsTransactional ? conn.BeginTransaction() : null;
                    foreach (var e in work)
                    {
                        var rowUndo = new List<Action>();
                        try { SaveRow(conn, tx, e, rowUndo); saved.Add(e); undo.AddRange(rowUndo); }
                        catch (Exception ex)
                        {
                            for (int i = rowUndo.Count - 1; i >= 0; i--) rowUndo[i]();
                            var msg = SqlServerMessage(ex, e);
                            e.RowError = msg;
                            errors.Add(e);
                            if (first == null) first = new PersistenceServerException(msg, PersistenceOperation.Save, ex);
                            if (tx != null) break;
                        }
                    }
                    if (tx != null)
                    {
                        if (errors.Count > 0) { tx.Rollback(); for (int i = undo.Count - 1; i >= 0; i--) undo[i](); saved.Clear(); }
                        else tx.Commit();
                    }
                }
                foreach (var e in saved) { tempIds.Remove(e); e.AcceptChanges(); }
                ReadBack(saved);
                // what is saved stays saved: checkpoints take the saved rows as they are now
                var savedSet = new HashSet<Entity>(saved);
                foreach (var cp in checkpoints)
                {
                    foreach (var list in cp.Values) list.RemoveAll(sn => savedSet.Contains(sn.Row));
                    foreach (var e in saved.Where(x => x.RowState != DataRowState.Detached))
                    {
                        var t = (EntityTable)e.Table;
                        if (!cp.ContainsKey(t)) cp[t] = new List<Snap>();
                        cp[t].Add(new Snap { Row = e, State = DataRowState.Unchanged, Orig = e.ItemArray, Cur = e.ItemArray });
                    }
                }
                return new SaveResult
                {
                    Ok = errors.Count == 0, SaveOperation = saved.Count > 0 ? SaveOperation.Normal : SaveOperation.None,
                    EntitiesWithErrors = errors.Count > 0 ? errors : null, SavedEntities = new EntityList<Entity>(saved), Exception = first
                };
            }
        }

        // the saved rows as the database holds them: what its triggers set (full numbers, names, totals) comes into the cache
        void ReadBack(List<Entity> saved)
        {
            foreach (var g in saved.Where(e => e.RowState == DataRowState.Unchanged).GroupBy(e => (EntityTable)e.Table))
            {
                var t = g.Key;
                if (t.PrimaryKey.Length == 0) continue;
                var queries = t.PrimaryKey.Length > 1 ? g.Select(e => KeyQuery(t, t.PrimaryKey.Select(c => e[c]).ToArray())).ToList()
                    : g.Select((e, i) => new { e, i }).GroupBy(x => x.i / 500).Select(chunk =>
                    {
                        var q = new RdbQuery(t.EntityType);
                        q.AddClause(t.PrimaryKey[0].ColumnName, EntityQueryOp.In, chunk.Select(x => x.e[t.PrimaryKey[0]]).ToList());
                        return q;
                    }).ToList();
                foreach (var q in queries)
                {
                    var ctx = new SqlCtx();
                    try { Fetch(t.EntityType, "SELECT t0.* FROM " + SqlCtx.Q(t.EntityType.Name) + " t0" + q.WhereSql(ctx, "t0"), ctx.Params, MergeStrategy.PreserveChanges, true); }
                    catch (PersistenceServerException) { } // the save stands; the cache keeps the values it sent
                }
            }
        }

        // an entity of another manager is saved through this manager's copy of it (as ImportEntities made it)
        Entity Own(Entity e)
        {
            var t = e.Table as EntityTable;
            if (t == null || t.Manager == this || t.PrimaryKey.Length == 0 || e.RowState == DataRowState.Detached) return e;
            var mine = Table(e.GetType());
            return FindRow(mine, Values(e, mine, e.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current), DeletedRowsIfAny(mine)) ?? e;
        }

        // parents before children, from the Model's relations
        static int Depth(Type type, int guard)
        {
            if (guard > 20) return guard;
            var parents = Meta.Relations().Where(r => r.ChildType == type && r.ParentType != type).Select(r => r.ParentType).Distinct().ToList();
            return parents.Count == 0 ? 0 : 1 + parents.Max(p => Depth(p, guard + 1));
        }

        void SaveRow(DbConnection conn, DbTransaction tx, Entity e, List<Action> undo)
        {
            var t = (EntityTable)e.Table;
            var tn = SqlCtx.Q(t.EntityType.Name);
            var cols = Meta.Columns(t.EntityType);
            var ctx = new SqlCtx();
            if (e.RowState == DataRowState.Added)
            {
                EntityColumn identity = null;
                foreach (var c in cols.Where(c => c.IsPrimaryKey))
                {
                    var v = e[c.ColumnName];
                    if (!IsTemp(e, c.ColumnName) && v != DBNull.Value && !(c.IsAutoIdentity && Meta.Compare(v, 0) <= 0)) continue;
                    if (c.IsAutoIdentity) { identity = c; continue; }
                    Fixup(e, c, NextId(conn, tx, e, c.ColumnName), undo);
                }
                var ins = cols.Where(c => c != identity).ToList();
                var sql = "INSERT INTO " + tn + " (" + string.Join(", ", ins.Select(c => SqlCtx.Q(c.ColumnName))) + ") VALUES (" + string.Join(", ", ins.Select(c => ctx.P(e[c.ColumnName]))) + ")";
                using (var cmd = Command(conn, tx, sql, ctx.Params)) cmd.ExecuteNonQuery();
                if (identity != null)
                    using (var cmd = Command(conn, tx, "SELECT LAST_INSERT_ID()", null)) Fixup(e, identity, cmd.ExecuteScalar(), undo);
                return;
            }
            var pk = t.PrimaryKey;
            if (pk.Length == 0) throw new IdeaBladeException("Entity type " + t.EntityType.Name + " has no primary key");
            string where;
            if (e.RowState == DataRowState.Modified)
            {
                var changed = cols.Where(c => Meta.Compare(e[c.ColumnName, DataRowVersion.Original], e[c.ColumnName]) != 0 || (e[c.ColumnName, DataRowVersion.Original] == DBNull.Value) != (e[c.ColumnName] == DBNull.Value)).ToList();
                if (changed.Count == 0) return;
                var set = string.Join(", ", changed.Select(c => SqlCtx.Q(c.ColumnName) + " = " + ctx.P(e[c.ColumnName])));
                where = string.Join(" AND ", pk.Select(c => SqlCtx.Q(c.ColumnName) + " = " + ctx.P(e[c, DataRowVersion.Original])));
                using (var cmd = Command(conn, tx, "UPDATE " + tn + " SET " + set + " WHERE " + where, ctx.Params))
                    if (cmd.ExecuteNonQuery() == 0) throw new DBConcurrencyException("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records.");
                return;
            }
            where = string.Join(" AND ", pk.Select(c => SqlCtx.Q(c.ColumnName) + " = " + ctx.P(e[c, DataRowVersion.Original])));
            using (var cmd = Command(conn, tx, "DELETE FROM " + tn + " WHERE " + where, ctx.Params))
                if (cmd.ExecuteNonQuery() == 0) throw new DBConcurrencyException("Concurrency violation: the DeleteCommand affected 0 of the expected 1 records.");
        }

        // gives a row its real id and carries it to the cached children through the Model's relations
        void Fixup(Entity e, EntityColumn col, object newId, List<Action> undo)
        {
            var old = e[col.ColumnName];
            var nv = Meta.Convert(newId, e.Table.Columns[col.ColumnName].DataType);
            e[col.ColumnName] = nv;
            undo.Add(() => e[col.ColumnName] = old);
            HashSet<string> set;
            if (tempIds.TryGetValue(e, out set) && set.Remove(col.ColumnName)) undo.Add(() => set.Add(col.ColumnName));
            foreach (var rel in Meta.Relations().Where(r => r.ParentType == e.GetType() && r.ParentColumns.Length == 1 && r.ParentColumns[0].ColumnName == col.ColumnName))
            {
                EntityTable ct;
                if (!tables.TryGetValue(rel.ChildType, out ct)) continue;
                var cc = rel.ChildColumns[0].ColumnName;
                foreach (var child in CachedRows(rel.ChildType).Where(r => Meta.Compare(r[cc], old) == 0).ToList())
                {
                    child[cc] = Meta.Convert(nv, ct.Columns[cc].DataType);
                    undo.Add(() => child[cc] = old);
                }
            }
        }

        public void ForceIdFixup()
        {
            lock (sync)
            {
                CheckConnected(PersistenceOperation.Save);
                using (var conn = Open())
                    foreach (var kv in tempIds.ToList())
                        foreach (var colName in kv.Value.ToList())
                            if (kv.Key.RowState == DataRowState.Added && IsTemp(kv.Key, colName))
                                Fixup(kv.Key, Meta.Columns(kv.Key.GetType()).First(c => c.ColumnName == colName), NextId(conn, null, kv.Key, colName), new List<Action>());
            }
        }

        // the next id of an entity's table from the database's procNextIdGet, above the ids the table and the cache hold
        long NextId(DbConnection conn, DbTransaction tx, Entity e, string colName)
        {
            long floor, n;
            using (var cmd = Command(conn, tx, "SELECT COALESCE(MAX(" + SqlCtx.Q(colName) + "), 0) + 1 FROM " + SqlCtx.Q(e.GetType().Name), null))
                floor = Convert.ToInt64(cmd.ExecuteScalar());
            foreach (var r in CachedRows(e.GetType()))
                if (long.TryParse(Convert.ToString(r[colName]), out n)) floor = Math.Max(floor, n + 1);
            var ctx = new SqlCtx();
            using (var cmd = Command(conn, tx, "EXEC procNextIdGet " + ctx.P(e.GetType().Name) + ", " + ctx.P(1) + ", " + ctx.P(floor), ctx.Params))
                return Convert.ToInt64(cmd.ExecuteScalar());
        }

        // MariaDB's key errors in the words of SQL Server, which the program's save repair looks for
        static string SqlServerMessage(Exception ex, Entity e)
        {
            var msg = ex.Message;
            var tn = e.GetType().Name;
            var m = Regex.Match(msg, @"Duplicate entry '(.*)' for key '(?:[^.']*\.)?([^']*)'");
            if (m.Success)
                return m.Groups[2].Value == "PRIMARY"
                    ? string.Format("Violation of PRIMARY KEY constraint 'PK_{0}'. Cannot insert duplicate key in object 'dbo.{0}'. The duplicate key value is ({1}).", tn, m.Groups[1].Value.Replace("-", ", "))
                    : string.Format("Violation of UNIQUE KEY constraint '{1}'. Cannot insert duplicate key in object 'dbo.{0}'. The duplicate key value is ({2}).", tn, m.Groups[2].Value, m.Groups[1].Value.Replace("-", ", "));
            m = Regex.Match(msg, @"a foreign key constraint fails \(`([^`]*)`\.`([^`]*)`, CONSTRAINT `([^`]*)` FOREIGN KEY \(`([^`]*)`\) REFERENCES `([^`]*)` \(`([^`]*)`\)");
            if (m.Success)
                return msg.StartsWith("Cannot delete")
                    ? string.Format("The DELETE statement conflicted with the REFERENCE constraint \"{0}\". The conflict occurred in database \"{1}\", table \"dbo.{2}\", column '{3}'.", m.Groups[3].Value, m.Groups[1].Value, m.Groups[2].Value, m.Groups[4].Value)
                    : string.Format("The {0} statement conflicted with the FOREIGN KEY constraint \"{1}\". The conflict occurred in database \"{2}\", table \"dbo.{3}\", column '{4}'.", e.RowState == DataRowState.Added ? "INSERT" : "UPDATE", m.Groups[3].Value, m.Groups[1].Value, m.Groups[5].Value, m.Groups[6].Value);
            return msg;
        }
        #endregion

        /// <summary>
        /// The delegate runs in this process on a freshly connected manager, with the calling
        /// thread's principal, unlike DevForce, which runs it on the persistence server when one is
        /// used.
        /// </summary>
        public object InvokeServerMethod(ServerRpcPersistenceDelegate serverMethod, params object[] args)
        {
            CheckConnected(PersistenceOperation.InvokeServerMethod);
            var pm = new PersistenceManager(true, DataSourceExtension, ServiceOption);
            return serverMethod(Thread.CurrentPrincipal, pm, args);
        }
    }
}
