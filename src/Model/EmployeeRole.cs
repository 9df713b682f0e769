/*
 * Describes the assignment of a role to an employee, keyed by Id, with nullable employee and role
 * links, an Inactive flag and a RoleName column. The Role property follows Role_EmployeeRole from
 * this row's RoleId to Role.Id. The same rows appear on the other side as Employee.EmployeeRoles
 * through Employee_EmployeeRole. EmployeeRoleDT gives the entity type for mapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeRoleDataRow : Entity
    {
        protected EmployeeRoleDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeRole), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeRole), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeRole), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmployeeRole), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeRole), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(EmployeeRole), "RoleId", typeof(long), true, false, false);
        /// <summary>
        /// RoleName is a column of this row in its own right. It is not read from the linked Role,
        /// and nothing here keeps the two in step.
        /// </summary>
        public static readonly EntityColumn RoleNameEntityColumn = new EntityColumn(typeof(EmployeeRole), "RoleName", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// Nullable, so an assignment can be neither marked inactive nor active.
        /// Employee.EmployeeRoles returns such rows too.
        /// </summary>
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? RoleId { get { return (long?)GetColumnValue(RoleIdEntityColumn); } set { SetColumnValue(RoleIdEntityColumn, value); } }
        public virtual string RoleName { get { return (string)GetColumnValue(RoleNameEntityColumn); } set { SetColumnValue(RoleNameEntityColumn, value); } }
        /// <summary>
        /// Finds the parent Role whose Id equals this row's RoleId. RoleId is the child column
        /// named in Role_EmployeeRole.
        /// </summary>
        public virtual Role Role { get { return GetParent<Role>(EntityRelations.Role_EmployeeRole); } }
    }

    public partial class EmployeeRole : EmployeeRoleDataRow
    {
        public EmployeeRole(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class EmployeeRoleDT
    {
        /// <summary>
        /// Returns the concrete EmployeeRole type, not the abstract base.
        /// </summary>
        public static Type GetMapping() { return typeof(EmployeeRole); }
    }
}
