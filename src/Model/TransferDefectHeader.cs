/*
 * Maps a TransferDefectHeader row with an Id key, CompanyCode and ModifyDate. Its detail rows are
 * exposed as TransferDefectDetails through GetChildren and the
 * TransferDefectHeader_TransferDefectDetail relation. TransferDefectHeaderDT.GetMapping returns
 * the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDefectHeaderDataRow : Entity
    {
        protected TransferDefectHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null key reads as 0, while CompanyCode and ModifyDate return null instead.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// The list has no setter and is fetched through GetChildren on each get. The detail entity
        /// carries a TransferDefectHeaderId column.
        /// </summary>
        public virtual ReadOnlyEntityList<TransferDefectDetail> TransferDefectDetails { get { return GetChildren<TransferDefectDetail>(EntityRelations.TransferDefectHeader_TransferDefectDetail); } }
    }

    public partial class TransferDefectHeader : TransferDefectHeaderDataRow
    {
        public TransferDefectHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TransferDefectHeaderDT
    {
        public static Type GetMapping() { return typeof(TransferDefectHeader); }
    }
}
