/*
 * Maps a return type record that has only a generated Id column, and an unset Id reads as 0.
 * Unlike the other entities here, it has no DT mapping class.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReturnTypeDataRow : Entity
    {
        protected ReturnTypeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReturnType), "Id", typeof(long), false, true, true);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class ReturnType : ReturnTypeDataRow
    {
        public ReturnType(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
