/*
 * Maps a minimal three-column row of Id, company code and modify date; InvWebFieldDT returns its
 * entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvWebFieldDataRow : Entity
    {
        protected InvWebFieldDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the one non-nullable property: its first flag is false and a null value reads as
        /// 0L. The other two properties return null when the column holds no value.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvWebField), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvWebField), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvWebField), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class InvWebField : InvWebFieldDataRow
    {
        public InvWebField(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class InvWebFieldDT
    {
        /// <summary>
        /// Returns typeof(InvWebField), the concrete type rather than InvWebFieldDataRow.
        /// </summary>
        public static Type GetMapping() { return typeof(InvWebField); }
    }
}
