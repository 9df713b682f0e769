/*
 * Maps a three-column row of Id, company code and modify date. Each property reads and writes its
 * value through the matching static EntityColumn.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSnAuditDataRow : Entity
    {
        protected InvSnAuditDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here whose first flag is false, so its getter falls back to 0L
        /// instead of returning null. The same flags mark Id on InvStoreQuantity, whose Create
        /// method fills that column with GenerateId.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvSnAudit), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvSnAudit), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvSnAudit), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class InvSnAudit : InvSnAuditDataRow
    {
        public InvSnAudit(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
