/*
 * Maps a SpeedPageItem row with a Caption and a Sku string, a Sequence number and the SpeedPageId
 * column. Each is read and written through GetColumnValue and SetColumnValue with the matching
 * static EntityColumn. Unlike most entities beside it, it has no CompanyCode or ModifyDate
 * columns. SpeedPageItemDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedPageItemDataRow : Entity
    {
        protected SpeedPageItemDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Id", typeof(long), false, true, true);
        /// <summary>
        /// Read back as long?, so an item whose SpeedPageId column is null returns null rather than
        /// 0.
        /// </summary>
        public static readonly EntityColumn SpeedPageIdEntityColumn = new EntityColumn(typeof(SpeedPageItem), "SpeedPageId", typeof(long), true, false, false);
        public static readonly EntityColumn CaptionEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Caption", typeof(string), true, false, false);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Sku", typeof(string), true, false, false);
        public static readonly EntityColumn SequenceEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Sequence", typeof(int), true, false, false);
        /// <summary>
        /// Only the key falls back to 0 when its column value is null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? SpeedPageId { get { return (long?)GetColumnValue(SpeedPageIdEntityColumn); } set { SetColumnValue(SpeedPageIdEntityColumn, value); } }
        public virtual string Caption { get { return (string)GetColumnValue(CaptionEntityColumn); } set { SetColumnValue(CaptionEntityColumn, value); } }
        /// <summary>
        /// Sku and Caption are plain strings passed through unchanged, and a null column value
        /// reads as null.
        /// </summary>
        public virtual string Sku { get { return (string)GetColumnValue(SkuEntityColumn); } set { SetColumnValue(SkuEntityColumn, value); } }
        public virtual int? Sequence { get { return (int?)GetColumnValue(SequenceEntityColumn); } set { SetColumnValue(SequenceEntityColumn, value); } }
    }

    public partial class SpeedPageItem : SpeedPageItemDataRow
    {
        public SpeedPageItem(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SpeedPageItemDT
    {
        public static Type GetMapping() { return typeof(SpeedPageItem); }
    }
}
