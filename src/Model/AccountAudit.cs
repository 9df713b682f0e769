/*
 * The persistence-mapped entity for an account audit row. AccountAuditDataRow declares one
 * EntityColumn per column and a typed property over each. AccountAudit adds Create, which builds a
 * new row with a generated Id and the company, store, customer and employee context filled in,
 * then attaches it to the manager. The account type, document fields and old, new and change
 * values are left for the caller to set. AccountAuditDT returns the entity type for mapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AccountAuditDataRow : Entity
    {
        /// <summary>
        /// Rows are materialized by the persistence layer through a DataRowBuilder; code that needs
        /// a new audit row goes through Create.
        /// </summary>
        protected AccountAuditDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the one column whose three flags are false, true, true; every other column here
        /// uses true, false, false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AccountAudit), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AccountTypeEntityColumn = new EntityColumn(typeof(AccountAudit), "AccountType", typeof(string), true, false, false);
        /// <summary>
        /// CompanyCode, CustomerCode, EmployeeId and InvGroupId are long columns, while
        /// CreationPointId, LocationId and StoreNum are strings.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AccountAudit), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreationPointIdEntityColumn = new EntityColumn(typeof(AccountAudit), "CreationPointId", typeof(string), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(AccountAudit), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerFullNameEntityColumn = new EntityColumn(typeof(AccountAudit), "CustomerFullName", typeof(string), true, false, false);
        public static readonly EntityColumn DocNameFullEntityColumn = new EntityColumn(typeof(AccountAudit), "DocNameFull", typeof(string), true, false, false);
        public static readonly EntityColumn DocTypeEntityColumn = new EntityColumn(typeof(AccountAudit), "DocType", typeof(string), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(AccountAudit), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(AccountAudit), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(AccountAudit), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(AccountAudit), "ProgramName", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(AccountAudit), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(AccountAudit), "StoreNum", typeof(string), true, false, false);
        /// <summary>
        /// TimeStamp is set by Create from the local clock.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(AccountAudit), "TimeStamp", typeof(DateTime), true, false, false);
        /// <summary>
        /// UniqueKey, AccountType, CreationPointId, DocType and DocNameFull are not set by Create
        /// and stay null until the caller fills them.
        /// </summary>
        public static readonly EntityColumn UniqueKeyEntityColumn = new EntityColumn(typeof(AccountAudit), "UniqueKey", typeof(string), true, false, false);
        public static readonly EntityColumn UsernameEntityColumn = new EntityColumn(typeof(AccountAudit), "Username", typeof(string), true, false, false);
        /// <summary>
        /// ValueChange, ValueNew and ValueOld are decimal columns that the caller sets to record an
        /// account value before and after a change.
        /// </summary>
        public static readonly EntityColumn ValueChangeEntityColumn = new EntityColumn(typeof(AccountAudit), "ValueChange", typeof(decimal), true, false, false);
        public static readonly EntityColumn ValueNewEntityColumn = new EntityColumn(typeof(AccountAudit), "ValueNew", typeof(decimal), true, false, false);
        public static readonly EntityColumn ValueOldEntityColumn = new EntityColumn(typeof(AccountAudit), "ValueOld", typeof(decimal), true, false, false);
        /// <summary>
        /// A null column value reads as 0 instead of failing the unboxing cast into long.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string AccountType { get { return (string)GetColumnValue(AccountTypeEntityColumn); } set { SetColumnValue(AccountTypeEntityColumn, value); } }
        /// <summary>
        /// Value-type columns are exposed as nullable, so an empty column reads as null rather than
        /// as a default.
        /// </summary>
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CreationPointId { get { return (string)GetColumnValue(CreationPointIdEntityColumn); } set { SetColumnValue(CreationPointIdEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerFullName { get { return (string)GetColumnValue(CustomerFullNameEntityColumn); } set { SetColumnValue(CustomerFullNameEntityColumn, value); } }
        public virtual string DocNameFull { get { return (string)GetColumnValue(DocNameFullEntityColumn); } set { SetColumnValue(DocNameFullEntityColumn, value); } }
        public virtual string DocType { get { return (string)GetColumnValue(DocTypeEntityColumn); } set { SetColumnValue(DocTypeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string ProgramName { get { return (string)GetColumnValue(ProgramNameEntityColumn); } set { SetColumnValue(ProgramNameEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string StoreNum { get { return (string)GetColumnValue(StoreNumEntityColumn); } set { SetColumnValue(StoreNumEntityColumn, value); } }
        /// <summary>
        /// TimeStamp reads null until a value is set; rows made by Create always have one.
        /// </summary>
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string UniqueKey { get { return (string)GetColumnValue(UniqueKeyEntityColumn); } set { SetColumnValue(UniqueKeyEntityColumn, value); } }
        public virtual string Username { get { return (string)GetColumnValue(UsernameEntityColumn); } set { SetColumnValue(UsernameEntityColumn, value); } }
        public virtual decimal? ValueChange { get { return (decimal?)GetColumnValue(ValueChangeEntityColumn); } set { SetColumnValue(ValueChangeEntityColumn, value); } }
        public virtual decimal? ValueNew { get { return (decimal?)GetColumnValue(ValueNewEntityColumn); } set { SetColumnValue(ValueNewEntityColumn, value); } }
        public virtual decimal? ValueOld { get { return (decimal?)GetColumnValue(ValueOldEntityColumn); } set { SetColumnValue(ValueOldEntityColumn, value); } }
        /// <summary>
        /// Child signature rows are reached through the AccountAudit_EpsSignature relation and come
        /// back as a read-only list.
        /// </summary>
        public virtual ReadOnlyEntityList<EpsSignature> EpsSignatures { get { return GetChildren<EpsSignature>(EntityRelations.AccountAudit_EpsSignature); } }
    }

    public partial class AccountAudit : AccountAuditDataRow
    {
        public AccountAudit(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The parameters map one-to-one onto the properties of the same names; any of the nullable
        /// ones may be passed as null and is stored as such.
        /// </summary>
        public static AccountAudit Create(PersistenceManager pm, long? companyCode, long? customerCode, string customerFullName, long? invGroupId, string storeName, string locationId, string storeNum, long? employeeId, string username, string programName)
        {
            // The entity is created, given its Id and filled in before AddToManager attaches it to
            // the manager's cache; nothing is saved to the database here.
            var e = pm.CreateEntity<AccountAudit>();
            // The Id comes from the manager's id generation for IdEntityColumn, not from a
            // parameter.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.CustomerCode = customerCode;
            e.CustomerFullName = customerFullName;
            e.InvGroupId = invGroupId;
            e.StoreName = storeName;
            e.LocationId = locationId;
            e.StoreNum = storeNum;
            e.EmployeeId = employeeId;
            e.Username = username;
            e.ProgramName = programName;
            // DateTime.Now gives local time, not UTC.
            e.TimeStamp = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }

    public static class AccountAuditDT
    {
        /// <summary>
        /// Returns the entity type that this mapping class stands for.
        /// </summary>
        public static Type GetMapping() { return typeof(AccountAudit); }
    }
}
