/*
 * Maps the ZipCodes table onto an IdeaBlade Entity with a single Id column, exposed through a
 * virtual property that reads 0 when no value is held. ZipCodes is the concrete subclass built
 * from a DataRowBuilder.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZipCodesDataRow : Entity
    {
        protected ZipCodesDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ZipCodes), "Id", typeof(long), false, true, true);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class ZipCodes : ZipCodesDataRow
    {
        public ZipCodes(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
