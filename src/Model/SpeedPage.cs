/*
 * Maps a SpeedPage row to an entity with a Caption, a Sequence number and a SpeedMenuId column,
 * scoped by CompanyCode and stamped with ModifyDate. Each property goes through GetColumnValue or
 * SetColumnValue with its static EntityColumn. SpeedPageItems walks the SpeedPage_SpeedPageItem
 * relation to the page's items. SpeedPageDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedPageDataRow : Entity
    {
        protected SpeedPageDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedPage), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedPage), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SpeedPage), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// SpeedMenuId is nullable here, while SpeedMenu's own key reads as a non-null long. A page
        /// whose column is null therefore returns null from the property below, not 0.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedPage), "SpeedMenuId", typeof(long), true, false, false);
        public static readonly EntityColumn CaptionEntityColumn = new EntityColumn(typeof(SpeedPage), "Caption", typeof(string), true, false, false);
        public static readonly EntityColumn SequenceEntityColumn = new EntityColumn(typeof(SpeedPage), "Sequence", typeof(int), true, false, false);
        /// <summary>
        /// Reads 0 when the column is null, unlike the nullable properties that follow.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? SpeedMenuId { get { return (long?)GetColumnValue(SpeedMenuIdEntityColumn); } set { SetColumnValue(SpeedMenuIdEntityColumn, value); } }
        public virtual string Caption { get { return (string)GetColumnValue(CaptionEntityColumn); } set { SetColumnValue(CaptionEntityColumn, value); } }
        public virtual int? Sequence { get { return (int?)GetColumnValue(SequenceEntityColumn); } set { SetColumnValue(SequenceEntityColumn, value); } }
        /// <summary>
        /// Has no setter and is fetched through GetChildren with the SpeedPage_SpeedPageItem
        /// relation on every get. The returned list type is a read-only one.
        /// </summary>
        public virtual ReadOnlyEntityList<SpeedPageItem> SpeedPageItems { get { return GetChildren<SpeedPageItem>(EntityRelations.SpeedPage_SpeedPageItem); } }
    }

    public partial class SpeedPage : SpeedPageDataRow
    {
        public SpeedPage(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SpeedPageDT
    {
        public static Type GetMapping() { return typeof(SpeedPage); }
    }
}
