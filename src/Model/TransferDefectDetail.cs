/*
 * Maps a TransferDefectDetail row with an Id key and a TransferDefectHeaderId column, both read
 * and written through GetColumnValue and SetColumnValue with their static EntityColumn
 * descriptors. TransferDefectHeader.TransferDefectDetails lists these rows through a relation.
 * TransferDefectDetailDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDefectDetailDataRow : Entity
    {
        protected TransferDefectDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn TransferDefectHeaderIdEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "TransferDefectHeaderId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Nullable, so a detail whose TransferDefectHeaderId column is null returns null rather
        /// than 0, while Id above falls back to 0.
        /// </summary>
        public virtual long? TransferDefectHeaderId { get { return (long?)GetColumnValue(TransferDefectHeaderIdEntityColumn); } set { SetColumnValue(TransferDefectHeaderIdEntityColumn, value); } }
    }

    public partial class TransferDefectDetail : TransferDefectDetailDataRow
    {
        public TransferDefectDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TransferDefectDetailDT
    {
        public static Type GetMapping() { return typeof(TransferDefectDetail); }
    }
}
