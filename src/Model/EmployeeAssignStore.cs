/*
 * Describes a row assigning an employee to a store group, keyed by Id, with EmployeeId and
 * InvGroupId as nullable links. The Employee property resolves its parent through
 * Employee_EmployeeAssignStore, which matches this row's EmployeeId to Employee.EmployeeId.
 * InvGroupId is the child side of InvGroup_EmployeeAssignStore in EntityRelations. No property
 * here reads that relation.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeAssignStoreDataRow : Entity
    {
        protected EmployeeAssignStoreDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// When this is null or matches no loaded Employee, the Employee property below has no
        /// matching parent row.
        /// </summary>
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Uses GetParent, with Employee as the parent side and this row as the child side of the
        /// relation. Changing EmployeeId changes which employee this resolves to.
        /// </summary>
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_EmployeeAssignStore); } }
    }

    public partial class EmployeeAssignStore : EmployeeAssignStoreDataRow
    {
        public EmployeeAssignStore(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class EmployeeAssignStoreDT
    {
        /// <summary>
        /// Returns the concrete EmployeeAssignStore type for type-based mapping.
        /// </summary>
        public static Type GetMapping() { return typeof(EmployeeAssignStore); }
    }
}
