/*
 * Maps an estimate header: customer code and name, employee, service object, inventory group,
 * estimate and expiry dates, a full estimate number and SubTotal, Tax and Total amounts.
 * Properties only read and write columns, so the three amounts are stored as set and not summed
 * from the lines. The header is the parent end of the EstimateDetails and EstimateWorks lists. It
 * is also the parent of the EstimateHeader_ServiceHeader link, through which a ServiceHeader names
 * it by EstimateHeaderId. Customer, Employee and ServiceObject return its own parent rows.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateHeaderDataRow : Entity
    {
        protected EstimateHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(EstimateHeader), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(EstimateHeader), "CustomerName", typeof(string), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn EstimateDateEntityColumn = new EntityColumn(typeof(EstimateHeader), "EstimateDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn EstimateNum_FullEntityColumn = new EntityColumn(typeof(EstimateHeader), "EstimateNum_Full", typeof(string), true, false, false);
        public static readonly EntityColumn ExpireDateEntityColumn = new EntityColumn(typeof(EstimateHeader), "ExpireDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EstimateHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "ServiceObjectId", typeof(long), true, false, false);
        public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(EstimateHeader), "SubTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(EstimateHeader), "Tax", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(EstimateHeader), "Total", typeof(decimal), true, false, false);
        /// <summary>
        /// A header whose Id column is null reads as 0; the other getters here return null for an
        /// empty column.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        /// <summary>
        /// CustomerName is its own column beside CustomerCode. Setting CustomerCode does not change
        /// it, and it is not read from the Customer row.
        /// </summary>
        public virtual string CustomerName { get { return (string)GetColumnValue(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual DateTime? EstimateDate { get { return (DateTime?)GetColumnValue(EstimateDateEntityColumn); } set { SetColumnValue(EstimateDateEntityColumn, value); } }
        /// <summary>
        /// EstimateNum_Full is a string column kept apart from the numeric Id.
        /// </summary>
        public virtual string EstimateNum_Full { get { return (string)GetColumnValue(EstimateNum_FullEntityColumn); } set { SetColumnValue(EstimateNum_FullEntityColumn, value); } }
        /// <summary>
        /// ExpireDate and EstimateDate are separate nullable columns, each set on its own.
        /// </summary>
        public virtual DateTime? ExpireDate { get { return (DateTime?)GetColumnValue(ExpireDateEntityColumn); } set { SetColumnValue(ExpireDateEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? ServiceObjectId { get { return (long?)GetColumnValue(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        /// <summary>
        /// SubTotal, Tax and Total are three separate columns; writing one leaves the other two as
        /// they were.
        /// </summary>
        public virtual decimal? SubTotal { get { return (decimal?)GetColumnValue(SubTotalEntityColumn); } set { SetColumnValue(SubTotalEntityColumn, value); } }
        public virtual decimal? Tax { get { return (decimal?)GetColumnValue(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual decimal? Total { get { return (decimal?)GetColumnValue(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        /// <summary>
        /// Customer and Employee come through Customer_EstimateHeader and Employee_EstimateHeader.
        /// CompanyCode and InvGroupId have no navigation property here.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_EstimateHeader); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_EstimateHeader); } }
        public virtual ServiceObject ServiceObject { get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_EstimateHeader); } }
        /// <summary>
        /// These two lists use the same relations as EstimateDetail.EstimateHeader and
        /// EstimateWork.EstimateHeader on the child side, so each direction is defined by a single
        /// relation.
        /// </summary>
        public virtual ReadOnlyEntityList<EstimateDetail> EstimateDetails { get { return GetChildren<EstimateDetail>(EntityRelations.EstimateHeader_EstimateDetail); } }
        public virtual ReadOnlyEntityList<EstimateWork> EstimateWorks { get { return GetChildren<EstimateWork>(EntityRelations.EstimateHeader_EstimateWork); } }
    }

    public partial class EstimateHeader : EstimateHeaderDataRow
    {
        public EstimateHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
