/*
 * Maps one work entry on an estimate, tying an EstimateHeader to a ServiceItem by their ids, with
 * a company code and modify date. Its properties only read and write columns. EstimateHeader and
 * ServiceItem return the two parent rows, and the header lists these entries through
 * EstimateHeader.EstimateWorks using the same EstimateHeader_EstimateWork relation.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateWorkDataRow : Entity
    {
        protected EstimateWorkDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateWork), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateWork), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateWork), "EstimateHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EstimateWork), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(EstimateWork), "ServiceItemId", typeof(long), true, false, false);
        /// <summary>
        /// Id reads as 0 when unset; every other getter returns null for an empty column.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return (long?)GetColumnValue(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// The ServiceItemId and EstimateHeaderId properties are nullable, so either id can be set
        /// to null.
        /// </summary>
        public virtual long? ServiceItemId { get { return (long?)GetColumnValue(ServiceItemIdEntityColumn); } set { SetColumnValue(ServiceItemIdEntityColumn, value); } }
        public virtual EstimateHeader EstimateHeader { get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateWork); } }
        /// <summary>
        /// The ServiceItem parent comes through ServiceItem_EstimateWork, a relation apart from the
        /// header's.
        /// </summary>
        public virtual ServiceItem ServiceItem { get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_EstimateWork); } }
    }

    public partial class EstimateWork : EstimateWorkDataRow
    {
        public EstimateWork(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
