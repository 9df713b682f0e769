/*
 * Logs one cash-drawer event: an amount, a free-text audit type, the company, employee and
 * location, plus modify and time-stamp dates. The two getter-only properties at the end return the
 * location and employee rows through named relations. The concrete class adds nothing beyond the
 * constructor.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CashDrawerAuditDataRow : Entity
    {
        protected CashDrawerAuditDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "Id", typeof(long), false, true, true);
        /// <summary>
        /// Amount is decimal?, so money keeps exact decimal digits. In lifted arithmetic a null
        /// Amount makes the whole sum null: 10.50m + null is null, not 10.50.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "Amount", typeof(decimal), true, false, false);
        /// <summary>
        /// AuditType is plain text; no set of allowed values is fixed in this class.
        /// </summary>
        public static readonly EntityColumn AuditTypeEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "AuditType", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// LocationId is a string while EmployeeId is a long?, so compare each with a value of its
        /// own type.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// TimeStamp and ModifyDate are separate nullable columns, and nothing in this class fills
        /// either one.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "TimeStamp", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string AuditType { get { return (string)GetColumnValue(AuditTypeEntityColumn); } set { SetColumnValue(AuditTypeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// Both parents are read-only here; the row's own LocationId and EmployeeId columns are its
        /// writable values.
        /// </summary>
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_CashDrawerAudit); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_CashDrawerAudit); } }
    }

    public partial class CashDrawerAudit : CashDrawerAuditDataRow
    {
        public CashDrawerAudit(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CashDrawerAuditDT
    {
        public static Type GetMapping() { return typeof(CashDrawerAudit); }
    }
}
