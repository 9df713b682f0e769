// Stand-in for IdeaBlade DevForce: Entity, EntityColumn, EntityRelation.
using System;
using System.Data;

namespace IdeaBlade.Persistence
{
    public abstract class Entity : DataRow
    {
        protected Entity(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        protected object GetColumnValue(EntityColumn column) { throw new NotImplementedException(); }
        protected void SetColumnValue(EntityColumn column, object value) { throw new NotImplementedException(); }
        public PersistenceManager PersistenceManager { get { return null; } }
        public bool IsNullEntity { get { return false; } }
        public void AddToManager() { }
        public void RemoveFromManager() { }
        protected T GetParent<T>(EntityRelation relation) where T : Entity { throw new NotImplementedException(); }
        protected ReadOnlyEntityList<T> GetChildren<T>(EntityRelation relation) where T : Entity { throw new NotImplementedException(); }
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
        public bool IsAutoIdentity { get; private set; }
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
    }
}
