/*
 * Describes a table row with an Id, an optional TimeStamp and an integer Version. The abstract
 * DataRow base declares the columns and the typed properties, which read and write through
 * GetColumnValue and SetColumnValue. The concrete class adds only the row-builder constructor.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DB_VersionDataRow : Entity
    {
        protected DB_VersionDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// In every entity in these files, only the key column has true for the last two flags.
        /// Columns with false as the first flag are the ones exposed through a non-nullable
        /// property.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_Version), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(DB_Version), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(DB_Version), "Version", typeof(int), false, false, false);
        /// <summary>
        /// A null from GetColumnValue reads as 0 here rather than failing the unboxing cast. The
        /// same applies to Version below.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual int Version { get { return (int)(GetColumnValue(VersionEntityColumn) ?? 0); } set { SetColumnValue(VersionEntityColumn, value); } }
    }

    public partial class DB_Version : DB_VersionDataRow
    {
        public DB_Version(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
