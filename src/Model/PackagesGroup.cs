/*
 * Binds one package-group row to typed properties and lists its PackagesItem rows through a named
 * relation. The abstract base carries the shared column descriptors and accessors. The concrete
 * subclass is the type that those descriptors and the mapping helper name.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesGroupDataRow : Entity
    {
        protected PackagesGroupDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Descriptors are static readonly, so each column has one descriptor that every row
        /// shares. Each is bound to the concrete PackagesGroup type rather than to this base. Id is
        /// the only column here with a false first flag.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesGroup), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PackagesGroup), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn GroupNameEntityColumn = new EntityColumn(typeof(PackagesGroup), "GroupName", typeof(string), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PackagesGroup), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PackagesGroup), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null column value reads as 0 for Id, whereas the nullable accessors below return the
        /// null to the caller.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string GroupName { get { return (string)GetColumnValue(GroupNameEntityColumn); } set { SetColumnValue(GroupNameEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// The children are looked up through the relation each time this property is read.
        /// </summary>
        public virtual ReadOnlyEntityList<PackagesItem> PackagesItems { get { return GetChildren<PackagesItem>(EntityRelations.PackagesGroup_PackagesItem); } }
    }

    public partial class PackagesGroup : PackagesGroupDataRow
    {
        public PackagesGroup(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class PackagesGroupDT
    {
        /// <summary>
        /// Returns the concrete subclass, matching the type every column descriptor names.
        /// </summary>
        public static Type GetMapping() { return typeof(PackagesGroup); }
    }
}
