// Stand-in for IdeaBlade DevForce: Entity, EntityColumn, EntityRelation, PrimaryKey and dynamic entity types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace IdeaBlade.Persistence
{
    public abstract class Entity : DataRow, System.ComponentModel.INotifyPropertyChanged
    {
        internal bool isNull;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected Entity(DataRowBuilder rowBuilder) : base(rowBuilder) { }

        protected object GetColumnValue(EntityColumn column)
        {
            var v = RowState == DataRowState.Deleted ? this[column.ColumnName, DataRowVersion.Original] : this[column.ColumnName];
            return v == DBNull.Value ? null : v;
        }

        protected void SetColumnValue(EntityColumn column, object value)
        {
            if (isNull) return;
            var c = Table.Columns[column.ColumnName];
            var nv = value == null ? DBNull.Value : Meta.Convert(value, c.DataType);
            if (Equals(this[c], nv)) return;
            this[c] = nv;
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(column.ColumnName));
        }

        // Marking an entity as added keeps its current values, whatever its state was.
        public new void SetAdded() { if (RowState == DataRowState.Modified) AcceptChanges(); base.SetAdded(); }

        public PersistenceManager PersistenceManager { get { return (Table as EntityTable)?.Manager; } }
        public bool IsNullEntity { get { return isNull; } }

        public PrimaryKey PrimaryKey
        {
            get
            {
                var cols = Table.PrimaryKey;
                var ver = RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                return new PrimaryKey(GetType(), cols.Select(c => { var v = this[c, ver]; return v == DBNull.Value ? null : v; }).ToArray());
            }
        }

        public void AddToManager()
        {
            if (!isNull && RowState == DataRowState.Detached) Table.Rows.Add(this);
        }

        // A removed entity is detached but keeps its values (its key, its fields), as one never added.
        public void RemoveFromManager()
        {
            if (RowState == DataRowState.Detached) return;
            var t = Table;
            var values = RowState == DataRowState.Deleted ? null : ItemArray;
            if (RowState != DataRowState.Added) AcceptChanges();
            if (RowState != DataRowState.Detached) t.Rows.Remove(this);
            if (values != null) { BeginEdit(); ItemArray = values; EndEdit(); }
        }

        protected T GetParent<T>(EntityRelation relation) where T : Entity
        {
            var pm = PersistenceManager;
            var keys = relation.ChildColumns.Select(c => this[c.ColumnName]).ToArray();
            if (pm == null || keys.Any(k => k == DBNull.Value)) return pm?.GetNullEntity<T>();
            return (T)pm.FindRelated(relation, true, keys).FirstOrDefault() ?? pm.GetNullEntity<T>();
        }

        protected ReadOnlyEntityList<T> GetChildren<T>(EntityRelation relation) where T : Entity
        {
            var pm = PersistenceManager;
            if (pm == null || isNull || RowState == DataRowState.Detached) return new ReadOnlyEntityList<T>();
            var keys = relation.ParentColumns.Select(c => this[c.ColumnName]).ToArray();
            return new ReadOnlyEntityList<T>(pm.FindRelated(relation, false, keys).Cast<T>());
        }
    }

    public class DynamicEntity : Entity
    {
        public DynamicEntity(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class DynamicEntityTypeBuilder
    {
        static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("IdeaBladeDynamicTypes"), AssemblyBuilderAccess.Run).DefineDynamicModule("IdeaBladeDynamicTypes");
        internal static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        public static Type CreateType(string typeKey) { return CreateType(typeKey, "default"); }

        /// <summary>
        /// This stub ignores dataSourceKey, whereas DevForce ties the dynamic type to that data
        /// source.
        /// </summary>
        public static Type CreateType(string typeKey, string dataSourceKey)
        {
            lock (Types)
            {
                if (Types.ContainsKey(typeKey)) throw new InvalidOperationException(string.Format("Dynamic type: {0} already exists", typeKey));
                var tb = module.DefineType("IdeaBlade.Persistence.Dynamic." + typeKey, TypeAttributes.Public | TypeAttributes.Class, typeof(DynamicEntity));
                var baseCtor = typeof(DynamicEntity).GetConstructor(new[] { typeof(DataRowBuilder) });
                var il = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(DataRowBuilder) }).GetILGenerator();
                il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Call, baseCtor); il.Emit(OpCodes.Ret);
                var t = tb.CreateType();
                Types[typeKey] = t;
                return t;
            }
        }
    }

    public class EntityTypeInfo
    {
        public Type EntityType { get; private set; }
        public static EntityTypeInfo GetByDynamicTypeKey(string typeKey)
        {
            lock (DynamicEntityTypeBuilder.Types)
            {
                Type t;
                return DynamicEntityTypeBuilder.Types.TryGetValue(typeKey, out t) ? new EntityTypeInfo { EntityType = t } : null;
            }
        }
    }

    public class EntityColumn
    {
        public EntityColumn(Type entityType, string columnName, Type dataType, bool isNullable, bool isPrimaryKey, bool isAutoIdentity)
        {
            EntityType = entityType; ColumnName = columnName; DataType = dataType;
            IsNullable = isNullable; IsPrimaryKey = isPrimaryKey; IsAutoIdentity = isAutoIdentity;
        }
        public Type EntityType { get; private set; }
        public string ColumnName { get; private set; }
        public Type DataType { get; private set; }
        public bool IsNullable { get; private set; }
        public bool IsPrimaryKey { get; private set; }
        public bool IsPrimaryKeyColumn { get { return IsPrimaryKey; } }
        public bool IsAutoIdentity { get; private set; }

        public static System.Collections.ObjectModel.ReadOnlyCollection<EntityColumn> GetEntityColumns(Type entityType) { return Meta.Columns(entityType).AsReadOnly(); }
        public override string ToString() { return ColumnName; }
    }

    public class EntityRelation
    {
        public EntityRelation(string name, EntityColumn[] parentColumns, EntityColumn[] childColumns)
        {
            Name = name; ParentColumns = parentColumns; ChildColumns = childColumns;
        }
        public string Name { get; private set; }
        public EntityColumn[] ParentColumns { get; private set; }
        public EntityColumn[] ChildColumns { get; private set; }
        internal Type ParentType { get { return ParentColumns[0].EntityType; } }
        internal Type ChildType { get { return ChildColumns[0].EntityType; } }
        public override string ToString() { return Name; }
    }

    public class PrimaryKey
    {
        public PrimaryKey(Type entityType, params object[] values) { EntityType = entityType; Values = values ?? new object[] { null }; }
        public Type EntityType { get; private set; }
        public object[] Values { get; private set; }

        public override bool Equals(object obj)
        {
            var o = obj as PrimaryKey;
            if (o == null || o.EntityType != EntityType || o.Values.Length != Values.Length) return false;
            for (int i = 0; i < Values.Length; i++) if (Meta.Compare(Values[i], o.Values[i]) != 0) return false;
            return true;
        }
        public override int GetHashCode()
        {
            int h = EntityType.GetHashCode();
            foreach (var v in Values) h = h * 31 + (v == null ? 0 : (v is string ? ((string)v).ToUpperInvariant() : Meta.Key(v)).GetHashCode());
            return h;
        }
        public static bool operator ==(PrimaryKey a, PrimaryKey b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(PrimaryKey a, PrimaryKey b) { return !(a == b); }
        public override string ToString() { return EntityType.Name + ": " + string.Join(", ", Values.Select(v => v ?? "null")); }
    }

    // the cache table of one entity type in one manager; rows are made through the entity's (DataRowBuilder) constructor
    internal class EntityTable : DataTable
    {
        internal PersistenceManager Manager;
        internal Type EntityType;
        internal EntityTable(PersistenceManager pm, Type type) : base(type.Name)
        {
            Manager = pm; EntityType = type;
            foreach (var c in Meta.Columns(type))
            {
                var dc = Columns.Add(c.ColumnName, c.DataType);
                if (!c.IsNullable && c.DataType.IsValueType && c.DataType != typeof(DateTime) && c.DataType != typeof(Guid)) dc.DefaultValue = Activator.CreateInstance(c.DataType);
                if (c.IsPrimaryKey && c.DataType == typeof(string)) dc.DefaultValue = "";
            }
            var pk = Meta.Columns(type).Where(c => c.IsPrimaryKey).Select(c => Columns[c.ColumnName]).ToArray();
            if (pk.Length > 0) PrimaryKey = pk;
        }
        internal bool MayHaveDeleted;
        protected override void OnRowDeleted(DataRowChangeEventArgs e) { if (e.Row.RowState == DataRowState.Deleted) MayHaveDeleted = true; base.OnRowDeleted(e); }
        protected override Type GetRowType() { return EntityType; }
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return (DataRow)Activator.CreateInstance(EntityType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null); }
    }

    // entity types, columns and relations found by reflection, and value helpers
    internal static class Meta
    {
        static readonly Dictionary<Type, List<EntityColumn>> columns = new Dictionary<Type, List<EntityColumn>>();
        static List<EntityRelation> relations;

        internal static List<EntityColumn> Columns(Type type)
        {
            lock (columns)
            {
                List<EntityColumn> list;
                if (columns.TryGetValue(type, out list)) return list;
                list = new List<EntityColumn>();
                var chain = new List<Type>();
                for (var t = type; t != null && t != typeof(Entity); t = t.BaseType) chain.Insert(0, t);
                foreach (var t in chain)
                    foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
                        if (f.FieldType == typeof(EntityColumn))
                        {
                            var c = (EntityColumn)f.GetValue(null);
                            if (c != null && !list.Any(x => string.Equals(x.ColumnName, c.ColumnName, StringComparison.OrdinalIgnoreCase))) list.Add(c);
                        }
                columns[type] = list;
                return list;
            }
        }

        internal static List<EntityRelation> Relations()
        {
            if (relations != null) return relations;
            var list = new List<EntityRelation>();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                Type t;
                try { t = asm.GetType("Model.EntityRelations"); } catch { continue; }
                if (t == null) continue;
                foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                    if (f.FieldType == typeof(EntityRelation) && f.GetValue(null) != null) list.Add((EntityRelation)f.GetValue(null));
            }
            if (list.Count > 0) relations = list;
            return list;
        }

        internal static object Convert(object v, Type t)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsInstanceOfType(v)) return v;
            if (u == typeof(Guid)) return v is byte[] ? new Guid((byte[])v) : new Guid(v.ToString());
            if (u == typeof(bool) && v is string) { var s = ((string)v).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
            if (u.IsEnum) return Enum.ToObject(u, v);
            if (u == typeof(string)) return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff") : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            if (u == typeof(TimeSpan) && v is DateTime) return ((DateTime)v).TimeOfDay;
            return System.Convert.ChangeType(v, u, System.Globalization.CultureInfo.InvariantCulture);
        }

        // a comparable form of a value: numbers as decimal, strings upper-cased
        internal static object Key(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is string) return ((string)v).ToUpperInvariant();
            if (v is bool) return (bool)v ? 1m : 0m;
            if (v is Enum) return System.Convert.ToDecimal(v);
            if (v is IConvertible && !(v is DateTime) && !(v is char)) { try { return System.Convert.ToDecimal(v); } catch { } }
            return v;
        }

        internal static int Compare(object a, object b)
        {
            a = Key(a); b = Key(b);
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() != b.GetType())
            {
                try { b = Key(Convert(b, a.GetType())); } catch { return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase); }
            }
            var ca = a as IComparable;
            return ca != null ? ca.CompareTo(b) : (a.Equals(b) ? 0 : string.CompareOrdinal(a.ToString(), b.ToString()));
        }
    }
}
