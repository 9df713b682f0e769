/*
 * Describes an employee row keyed by EmployeeId, with company, location, commission settings, role
 * flags, login fields, card data and an address link. Most flags are nullable bools, so a row can
 * hold true, false or no value for each. Two read-only child lists walk relations declared in
 * EntityRelations: Employee_CommissionLevels and Employee_EmployeeRole. Both match child rows
 * whose EmployeeId equals this employee's EmployeeId. The concrete class also exposes the base
 * IsNullEntity property as a method.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeDataRow : Entity
    {
        protected EmployeeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Employee), "EmployeeId", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Employee), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// CurrentLocationId is a string column, while the other id columns in these files are
        /// long.
        /// </summary>
        public static readonly EntityColumn CurrentLocationIdEntityColumn = new EntityColumn(typeof(Employee), "CurrentLocationId", typeof(string), true, false, false);
        public static readonly EntityColumn FlatCommissionEntityColumn = new EntityColumn(typeof(Employee), "FlatCommission", typeof(decimal), true, false, false);
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(Employee), "FullName", typeof(string), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Employee), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn IsClockedInEntityColumn = new EntityColumn(typeof(Employee), "IsClockedIn", typeof(bool), true, false, false);
        public static readonly EntityColumn IsFlatCommissionEntityColumn = new EntityColumn(typeof(Employee), "IsFlatCommission", typeof(bool), true, false, false);
        public static readonly EntityColumn IsSysadminEntityColumn = new EntityColumn(typeof(Employee), "IsSysadmin", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTechnicianEntityColumn = new EntityColumn(typeof(Employee), "IsTechnician", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Employee), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// MustChangePassword is the only flag column here with false as the first flag, and it
        /// alone maps to a plain bool.
        /// </summary>
        public static readonly EntityColumn MustChangePasswordEntityColumn = new EntityColumn(typeof(Employee), "MustChangePassword", typeof(bool), false, false, false);
        public static readonly EntityColumn PasswordEntityColumn = new EntityColumn(typeof(Employee), "Password", typeof(string), true, false, false);
        public static readonly EntityColumn ScanCardDataEntityColumn = new EntityColumn(typeof(Employee), "ScanCardData", typeof(string), true, false, false);
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(Employee), "UserName", typeof(string), true, false, false);
        public static readonly EntityColumn UsesCommissionLevelsEntityColumn = new EntityColumn(typeof(Employee), "UsesCommissionLevels", typeof(bool), true, false, false);
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Employee), "AddressId", typeof(long), true, false, false);
        public virtual long EmployeeId { get { return (long)(GetColumnValue(EmployeeIdEntityColumn) ?? 0L); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CurrentLocationId { get { return (string)GetColumnValue(CurrentLocationIdEntityColumn); } set { SetColumnValue(CurrentLocationIdEntityColumn, value); } }
        public virtual decimal? FlatCommission { get { return (decimal?)GetColumnValue(FlatCommissionEntityColumn); } set { SetColumnValue(FlatCommissionEntityColumn, value); } }
        public virtual string FullName { get { return (string)GetColumnValue(FullNameEntityColumn); } set { SetColumnValue(FullNameEntityColumn, value); } }
        /// <summary>
        /// Inactive, IsClockedIn and the other nullable flags can read null. A test such as
        /// Inactive == true treats null as false, while Inactive.Value throws on null.
        /// </summary>
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual bool? IsClockedIn { get { return (bool?)GetColumnValue(IsClockedInEntityColumn); } set { SetColumnValue(IsClockedInEntityColumn, value); } }
        public virtual bool? IsFlatCommission { get { return (bool?)GetColumnValue(IsFlatCommissionEntityColumn); } set { SetColumnValue(IsFlatCommissionEntityColumn, value); } }
        public virtual bool? IsSysadmin { get { return (bool?)GetColumnValue(IsSysadminEntityColumn); } set { SetColumnValue(IsSysadminEntityColumn, value); } }
        public virtual bool? IsTechnician { get { return (bool?)GetColumnValue(IsTechnicianEntityColumn); } set { SetColumnValue(IsTechnicianEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// A null from GetColumnValue reads as false here instead of failing the unboxing cast.
        /// </summary>
        public virtual bool MustChangePassword { get { return (bool)(GetColumnValue(MustChangePasswordEntityColumn) ?? false); } set { SetColumnValue(MustChangePasswordEntityColumn, value); } }
        public virtual string Password { get { return (string)GetColumnValue(PasswordEntityColumn); } set { SetColumnValue(PasswordEntityColumn, value); } }
        public virtual string ScanCardData { get { return (string)GetColumnValue(ScanCardDataEntityColumn); } set { SetColumnValue(ScanCardDataEntityColumn, value); } }
        public virtual string UserName { get { return (string)GetColumnValue(UserNameEntityColumn); } set { SetColumnValue(UserNameEntityColumn, value); } }
        public virtual bool? UsesCommissionLevels { get { return (bool?)GetColumnValue(UsesCommissionLevelsEntityColumn); } set { SetColumnValue(UsesCommissionLevelsEntityColumn, value); } }
        /// <summary>
        /// AddressId is the child column of Addresses_Employee in EntityRelations. No navigation
        /// property in this class follows that link.
        /// </summary>
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        /// <summary>
        /// Fetched through GetChildren on each read, using the Employee_CommissionLevels relation.
        /// The list type is read-only, so new levels are not added through it.
        /// </summary>
        public virtual ReadOnlyEntityList<CommissionLevels> CommissionLevelses { get { return GetChildren<CommissionLevels>(EntityRelations.Employee_CommissionLevels); } }
        /// <summary>
        /// Uses Employee_EmployeeRole, so the list holds EmployeeRole rows whose EmployeeId matches
        /// this employee, inactive ones included. Filtering on Inactive is left to callers.
        /// </summary>
        public virtual ReadOnlyEntityList<EmployeeRole> EmployeeRoles { get { return GetChildren<EmployeeRole>(EntityRelations.Employee_EmployeeRole); } }
    }

    public partial class Employee : EmployeeDataRow
    {
        public Employee(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Gives a method form of the base IsNullEntity property.
        /// </summary>
        public bool isNullEntity() { return IsNullEntity; }
    }

    public static class EmployeeDT
    {
        public static Type GetMapping() { return typeof(Employee); }
    }
}
