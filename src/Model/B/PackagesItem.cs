using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesItemDataRow : Entity
    {
        protected PackagesItemDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesItem), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PackagesItem), "ItemNum", typeof(long), false, false, false);
        public static readonly EntityColumn PackagesGroupIdEntityColumn = new EntityColumn(typeof(PackagesItem), "PackagesGroupId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ItemNum { get { return (long)(GetColumnValue(ItemNumEntityColumn) ?? 0L); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? PackagesGroupId { get { return (long?)GetColumnValue(PackagesGroupIdEntityColumn); } set { SetColumnValue(PackagesGroupIdEntityColumn, value); } }
    }

    public partial class PackagesItem : PackagesItemDataRow
    {
        public PackagesItem(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
