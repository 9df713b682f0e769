/*
 * Maps a SpeedMenu row onto a persistence entity. Static EntityColumn descriptors give each
 * column's name and CLR type, and the typed properties read and write the row through
 * GetColumnValue and SetColumnValue with those descriptors. SpeedMenuDT.GetMapping hands back the
 * entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedMenuDataRow : Entity
    {
        protected SpeedMenuDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Unlike the other two columns, this key descriptor carries the flags false, true, true,
        /// matching the non-nullable long property that reads it.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedMenu), "SpeedMenuId", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedMenu), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SpeedMenu), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null column value reads as 0 here, so the key never comes back as null.
        /// </summary>
        public virtual long SpeedMenuId { get { return (long)(GetColumnValue(SpeedMenuIdEntityColumn) ?? 0L); } set { SetColumnValue(SpeedMenuIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class SpeedMenu : SpeedMenuDataRow
    {
        public SpeedMenu(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SpeedMenuDT
    {
        public static Type GetMapping() { return typeof(SpeedMenu); }
    }
}
