// Stand-in for IdeaBlade DevForce: entity queries, their SQL form (with parameters) and their evaluation against the cache.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence.Rdb;

namespace IdeaBlade.Persistence
{
    public enum EntityQueryOp { EQ, NE, GT, GE, LT, LE, Between, In, StartsWith, Contains }
    public enum EntityBooleanOp { And, Or, Not }
    public enum FetchStrategy { Optimized, CacheOnly, DataSourceOnly, DataSourceThenCache, DataSourceAndCache }
    public enum MergeStrategy
    {
        Undefined, DiscardChanges, KeepChanges, OverwriteChanges, OverwriteChangesEvenIfDatabaseChanged, OverwriteCurrentValues,
        PreserveChanges, PreserveChangesEvenIfDatabaseChanged, PreserveChangesUpdateOriginal
    }

    public class QueryStrategy
    {
        public QueryStrategy(FetchStrategy fetchStrategy, MergeStrategy mergeStrategy) { FetchStrategy = fetchStrategy; MergeStrategy = mergeStrategy; }
        public FetchStrategy FetchStrategy { get; private set; }
        public MergeStrategy MergeStrategy { get; private set; }
        public static readonly QueryStrategy Normal = new QueryStrategy(FetchStrategy.Optimized, MergeStrategy.PreserveChanges);
        public static readonly QueryStrategy CacheOnly = new QueryStrategy(FetchStrategy.CacheOnly, MergeStrategy.PreserveChanges);
        public static readonly QueryStrategy DataSourceOnly = new QueryStrategy(FetchStrategy.DataSourceOnly, MergeStrategy.PreserveChanges);
        public static readonly QueryStrategy DataSourceThenCache = new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.PreserveChanges);
        public override string ToString() { return FetchStrategy + "/" + MergeStrategy; }
    }

    public interface IEntityQuery
    {
        Type EntityType { get; }
    }

    public class EntityQuery : IEntityQuery
    {
        internal readonly List<Cond> stack = new List<Cond>();
        internal readonly List<KeyValuePair<string, ListSortDirection>> orders = new List<KeyValuePair<string, ListSortDirection>>();
        internal readonly List<EntityRelation[]> spans = new List<EntityRelation[]>();

        public EntityQuery(Type entityType) { EntityType = entityType; }
        public EntityQuery(Type entityType, EntityColumn column, EntityQueryOp op, object value) : this(entityType) { AddClause(column, op, value); }

        public Type EntityType { get; private set; }

        public void AddClause(EntityColumn column, EntityQueryOp op, params object[] values) { AddClause(column.ColumnName, op, values); }

        public void AddClause(string columnName, EntityQueryOp op, params object[] values)
        {
            var list = values == null ? new List<object> { null } : values.ToList();
            if (list.Count == 1 && list[0] is IEnumerable && !(list[0] is string) && !(list[0] is byte[])) list = ((IEnumerable)list[0]).Cast<object>().ToList();
            stack.Add(new ClauseCond(columnName, op, list));
        }

        public void AddOperator(EntityBooleanOp op)
        {
            if (op == EntityBooleanOp.Not) { var a = Pop(); stack.Add(new BoolCond(op, a, null)); return; }
            var b = Pop(); var a2 = Pop();
            stack.Add(new BoolCond(op, a2, b));
        }

        Cond Pop()
        {
            if (stack.Count == 0) throw new InvalidOperationException("No clause for the operator");
            var c = stack[stack.Count - 1]; stack.RemoveAt(stack.Count - 1); return c;
        }

        public void AddOrderBy(EntityColumn column) { AddOrderBy(column, ListSortDirection.Ascending); }
        public void AddOrderBy(EntityColumn column, ListSortDirection direction) { orders.Add(new KeyValuePair<string, ListSortDirection>(column.ColumnName, direction)); }

        public void AddSpan(params EntityRelation[] relations) { if (relations != null && relations.Length > 0) spans.Add(relations); }

        internal Cond Where { get { return stack.Count == 0 ? null : stack.Aggregate((a, b) => new BoolCond(EntityBooleanOp.And, a, b)); } }

        internal string WhereSql(SqlCtx ctx, string alias)
        {
            var w = Where;
            return w == null ? "" : " WHERE " + w.Sql(ctx, alias);
        }

        internal string OrderSql(string alias, IEnumerable<string> fallback)
        {
            var o = orders.Select(x => alias + "." + SqlCtx.Q(x.Key) + (x.Value == ListSortDirection.Descending ? " DESC" : ""));
            if (!orders.Any() && fallback != null) o = fallback.Select(c => alias + "." + SqlCtx.Q(c));
            var s = string.Join(", ", o);
            return s.Length == 0 ? "" : " ORDER BY " + s;
        }

        internal bool Matches(DataRow r, PersistenceManager pm) { var w = Where; return w == null || w.Eval(r, pm); }

        internal IEnumerable<Entity> Order(IEnumerable<Entity> rows)
        {
            if (!orders.Any()) return rows;
            IOrderedEnumerable<Entity> o = null;
            var cmp = Comparer<object>.Create(Meta.Compare);
            foreach (var ord in orders)
            {
                var col = ord.Key;
                Func<Entity, object> key = r => r.Table.Columns.Contains(col) ? r[col] : null;
                var desc = ord.Value == ListSortDirection.Descending;
                o = o == null ? (desc ? rows.OrderByDescending(key, cmp) : rows.OrderBy(key, cmp)) : (desc ? o.ThenByDescending(key, cmp) : o.ThenBy(key, cmp));
            }
            return o;
        }
    }

    internal class SqlCtx
    {
        internal readonly List<KeyValuePair<string, object>> Params = new List<KeyValuePair<string, object>>();
        int alias;
        internal string NewAlias() { return "t" + (++alias); }
        internal string P(object v)
        {
            var name = "@p" + Params.Count;
            if (v is Enum) v = Convert.ToInt64(v);
            Params.Add(new KeyValuePair<string, object>(name, v ?? DBNull.Value));
            return name;
        }
        internal static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
    }

    internal abstract class Cond
    {
        internal abstract string Sql(SqlCtx ctx, string alias);
        internal abstract bool Eval(DataRow r, PersistenceManager pm);
    }

    internal class BoolCond : Cond
    {
        readonly EntityBooleanOp op; readonly Cond a, b;
        internal BoolCond(EntityBooleanOp op, Cond a, Cond b) { this.op = op; this.a = a; this.b = b; }
        internal override string Sql(SqlCtx ctx, string alias)
        {
            if (op == EntityBooleanOp.Not) return "NOT (" + a.Sql(ctx, alias) + ")";
            return "(" + a.Sql(ctx, alias) + (op == EntityBooleanOp.Or ? " OR " : " AND ") + b.Sql(ctx, alias) + ")";
        }
        internal override bool Eval(DataRow r, PersistenceManager pm)
        {
            if (op == EntityBooleanOp.Not) return !a.Eval(r, pm);
            return op == EntityBooleanOp.Or ? a.Eval(r, pm) || b.Eval(r, pm) : a.Eval(r, pm) && b.Eval(r, pm);
        }
    }

    internal class ClauseCond : Cond
    {
        readonly string col; readonly EntityQueryOp op; readonly List<object> values;
        internal ClauseCond(string col, EntityQueryOp op, List<object> values) { this.col = col; this.op = op; this.values = values; }
        object V { get { return values.Count > 0 ? values[0] : null; } }

        static string Like(object v) { return (v ?? "").ToString().Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"); }

        internal override string Sql(SqlCtx ctx, string alias)
        {
            var c = alias + "." + SqlCtx.Q(col);
            switch (op)
            {
                case EntityQueryOp.EQ: return V == null ? c + " IS NULL" : c + " = " + ctx.P(V);
                case EntityQueryOp.NE: return V == null ? c + " IS NOT NULL" : c + " <> " + ctx.P(V);
                case EntityQueryOp.GT: return c + " > " + ctx.P(V);
                case EntityQueryOp.GE: return c + " >= " + ctx.P(V);
                case EntityQueryOp.LT: return c + " < " + ctx.P(V);
                case EntityQueryOp.LE: return c + " <= " + ctx.P(V);
                case EntityQueryOp.Between: return c + " BETWEEN " + ctx.P(values[0]) + " AND " + ctx.P(values[1]);
                case EntityQueryOp.In: return values.Count == 0 ? "1 = 0" : c + " IN (" + string.Join(", ", values.Select(ctx.P)) + ")";
                case EntityQueryOp.StartsWith: return c + " LIKE " + ctx.P(Like(V) + "%");
                default: return c + " LIKE " + ctx.P("%" + Like(V) + "%");
            }
        }

        internal override bool Eval(DataRow r, PersistenceManager pm)
        {
            var x = r.Table.Columns.Contains(col) ? r[col] : null;
            if (x == DBNull.Value) x = null;
            switch (op)
            {
                case EntityQueryOp.EQ: return V == null ? x == null : x != null && Meta.Compare(x, V) == 0;
                case EntityQueryOp.NE: return V == null ? x != null : x != null && Meta.Compare(x, V) != 0;
                case EntityQueryOp.GT: return x != null && V != null && Meta.Compare(x, V) > 0;
                case EntityQueryOp.GE: return x != null && V != null && Meta.Compare(x, V) >= 0;
                case EntityQueryOp.LT: return x != null && V != null && Meta.Compare(x, V) < 0;
                case EntityQueryOp.LE: return x != null && V != null && Meta.Compare(x, V) <= 0;
                case EntityQueryOp.Between: return x != null && Meta.Compare(x, values[0]) >= 0 && Meta.Compare(x, values[1]) <= 0;
                case EntityQueryOp.In: return x != null && values.Any(v => Meta.Compare(x, v) == 0);
                case EntityQueryOp.StartsWith: return x != null && x.ToString().StartsWith((V ?? "").ToString(), StringComparison.OrdinalIgnoreCase);
                default: return x != null && x.ToString().IndexOf((V ?? "").ToString(), StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
    }

    internal class SubCond : Cond
    {
        readonly RdbSubquery sub;
        internal SubCond(RdbSubquery sub) { this.sub = sub; }
        internal override string Sql(SqlCtx ctx, string alias)
        {
            var a = ctx.NewAlias();
            var join = string.Join(" AND ", sub.OtherColumns.Select((c, i) => a + "." + SqlCtx.Q(c.ColumnName) + " = " + alias + "." + SqlCtx.Q(sub.ThisColumns[i].ColumnName)));
            var w = sub.Where;
            return "EXISTS (SELECT 1 FROM " + SqlCtx.Q(sub.EntityType.Name) + " " + a + " WHERE " + join + (w == null ? "" : " AND " + w.Sql(ctx, a)) + ")";
        }
        internal override bool Eval(DataRow r, PersistenceManager pm)
        {
            var keys = sub.ThisColumns.Select(c => r[c.ColumnName]).ToArray();
            if (keys.Any(k => k == DBNull.Value)) return false;
            return pm.CachedRows(sub.EntityType).Any(o => sub.OtherColumns.Select((c, i) => Meta.Compare(o[c.ColumnName], keys[i]) == 0).All(b => b) && sub.Matches(o, pm));
        }
    }
}

namespace IdeaBlade.Persistence.Rdb
{
    public class RdbQuery : EntityQuery
    {
        public RdbQuery(Type entityType) : base(entityType) { }

        public RdbSubquery AddSubquery(EntityRelation relation)
        {
            var sub = new RdbSubquery(this, relation);
            stack.Add(new SubCond(sub));
            return sub;
        }
    }

    public class RdbSubquery : RdbQuery
    {
        internal readonly EntityColumn[] ThisColumns, OtherColumns;
        internal RdbSubquery(EntityQuery outer, EntityRelation relation) : base(outer.EntityType == relation.ParentType ? relation.ChildType : relation.ParentType)
        {
            Relation = relation;
            var toChild = outer.EntityType == relation.ParentType;
            ThisColumns = toChild ? relation.ParentColumns : relation.ChildColumns;
            OtherColumns = toChild ? relation.ChildColumns : relation.ParentColumns;
        }
        public EntityRelation Relation { get; private set; }
    }

    public class PagedRdbQuery : IEntityQuery
    {
        public PagedRdbQuery(RdbQuery query) { Query = query; PageSize = 20; }
        public RdbQuery Query { get; private set; }
        public Type EntityType { get { return Query.EntityType; } }
        public int PageSize { get; set; }
        public bool PagesShouldOverlap { get; set; }
        // pages count from 1; a page below 1 is the first
        int currentPage = 1;
        public int CurrentPage { get { return currentPage; } set { currentPage = Math.Max(1, value); } }
        public bool IsFirstPage { get { return CurrentPage == 1; } }
        public bool IsLastPage { get; internal set; }
        public void NextPage() { CurrentPage++; }
        public void PrevPage() { CurrentPage--; }
        internal int Offset { get { return (CurrentPage - 1) * (PagesShouldOverlap && PageSize > 1 ? PageSize - 1 : PageSize); } }
    }

    public class PassthruRdbQuery : IEntityQuery
    {
        public PassthruRdbQuery(Type entityType, string sql) { EntityType = entityType; Sql = sql; }
        public Type EntityType { get; private set; }
        public string Sql { get; private set; }
    }
}
