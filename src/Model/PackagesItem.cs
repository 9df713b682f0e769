/*
 * Binds one package-item row to typed properties for its id, item number and owning group id, and
 * resolves the Inventory row related to it. The concrete subclass then exposes that inventory
 * row's SKU, descriptions, attribute and size as read-only pass-throughs. These store nothing of
 * their own and re-read the parent on every access.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesItemDataRow : Entity
    {
        protected PackagesItemDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesItem), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PackagesItem), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn PackagesGroupIdEntityColumn = new EntityColumn(typeof(PackagesItem), "PackagesGroupId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? PackagesGroupId { get { return (long?)GetColumnValue(PackagesGroupIdEntityColumn); } set { SetColumnValue(PackagesGroupIdEntityColumn, value); } }
        /// <summary>
        /// The parent is looked up through the relation on each read; every pass-through property
        /// in the subclass goes through this accessor.
        /// </summary>
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_PackagesItem); } }
    }

    public partial class PackagesItem : PackagesItemDataRow
    {
        public PackagesItem(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Exposes Inventory.Sku under the name ItemNumber. This property and the four after it
        /// dereference Inventory directly, so reading any of them needs the relation to resolve to
        /// a row.
        /// </summary>
        public string ItemNumber { get { return Inventory.Sku; } }
        public string Description { get { return Inventory.Description; } }
        public string Description2 { get { return Inventory.Description2; } }
        public string Attribute { get { return Inventory.Attribute; } }
        public string Size { get { return Inventory.Size; } }
    }

    public static class PackagesItemDT
    {
        public static Type GetMapping() { return typeof(PackagesItem); }
    }
}
