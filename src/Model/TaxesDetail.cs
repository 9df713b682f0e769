/*
 * Maps a TaxesDetail row holding only its Id key, read and written through GetColumnValue and
 * SetColumnValue with IdEntityColumn; a null key reads as 0.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxesDetailDataRow : Entity
    {
        protected TaxesDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxesDetail), "Id", typeof(long), false, true, true);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class TaxesDetail : TaxesDetailDataRow
    {
        public TaxesDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
