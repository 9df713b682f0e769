/*
 * Describes an employee commission history row keyed by Id, with company code, employee link and
 * modify date. The Employee property follows Employee_EmployeeCommissionHistory, matching this
 * row's EmployeeId to Employee.EmployeeId. Beyond the constructor, the concrete class adds
 * nothing, and there is no static DT helper.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeCommissionHistoryDataRow : Entity
    {
        protected EmployeeCommissionHistoryDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistory), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistory), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistory), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistory), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// This is the child column that the relation below reads. Setting it re-points the
        /// Employee property.
        /// </summary>
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Resolved through GetParent on each read. When EmployeeId is null or unmatched, it yields
        /// no matching employee row.
        /// </summary>
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_EmployeeCommissionHistory); } }
    }

    public partial class EmployeeCommissionHistory : EmployeeCommissionHistoryDataRow
    {
        public EmployeeCommissionHistory(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
