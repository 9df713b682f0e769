/*
 * Gathers what SQL generation needs about an entity type. The constructor reads all its
 * EntityColumns once and keeps the primary-key ones apart, while HasIdentity is worked out from
 * those key columns on each read.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.Common.ModelInfo
{
    // The database table an entity type maps to (Model's XDT.GetMapping()), with its columns and key.
    public class cTableInfo
    {
        public cTableInfo(Type pEntityType)
        {
            EntityType = pEntityType;
            // The table name is the entity type's own class name.
            SourceTableName = pEntityType.Name;
            Columns = EntityColumn.GetEntityColumns(pEntityType).ToArray();
            KeyColumns = Columns.Where(c => c.IsPrimaryKey).ToArray();
        }

        public Type EntityType { get; private set; }
        public string SourceTableName { get; private set; }
        public EntityColumn[] Columns { get; private set; }
        public EntityColumn[] KeyColumns { get; private set; }
        public bool HasIdentity { get { return KeyColumns.Any(c => c.IsAutoIdentity); } }
    }
}
