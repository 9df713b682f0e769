/*
 * Defines the receipt-staff entity row, which links an employee and username to a receipt, with
 * commission earned, a commission multiplier and a spiff amount. It also holds the company,
 * location and receipt number the row belongs to. The abstract data row holds one EntityColumn per
 * field, with typed wrappers over GetColumnValue and SetColumnValue, plus read-only navigation to
 * the parent ReceiptHeader and Employee. The concrete class adds Create, which gives a new row an
 * id and attaches it, keyed by company, location, receipt number and employee.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptStaffDataRow : Entity
    {
        protected ReceiptStaffDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column with a false first flag and a non-nullable property. The money
        /// columns are decimal, so commission and spiff amounts keep exact cents.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CommissionEarnedEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CommissionEarned", typeof(decimal), true, false, false);
        public static readonly EntityColumn CommMultiplyerEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CommMultiplyer", typeof(decimal), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn EmpSpiffAmtEntityColumn = new EntityColumn(typeof(ReceiptStaff), "EmpSpiffAmt", typeof(decimal), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptStaff), "ReceiptNum", typeof(long), true, false, false);
        public static readonly EntityColumn UsernameEntityColumn = new EntityColumn(typeof(ReceiptStaff), "Username", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// A null Id reads as 0. Every other getter passes null through; LocationId and Username
        /// are plain strings.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? CommissionEarned { get { return (decimal?)GetColumnValue(CommissionEarnedEntityColumn); } set { SetColumnValue(CommissionEarnedEntityColumn, value); } }
        public virtual decimal? CommMultiplyer { get { return (decimal?)GetColumnValue(CommMultiplyerEntityColumn); } set { SetColumnValue(CommMultiplyerEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal? EmpSpiffAmt { get { return (decimal?)GetColumnValue(EmpSpiffAmtEntityColumn); } set { SetColumnValue(EmpSpiffAmtEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? ReceiptNum { get { return (long?)GetColumnValue(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual string Username { get { return (string)GetColumnValue(UsernameEntityColumn); } set { SetColumnValue(UsernameEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// Both parents are read through named relations and have no setters. The entity's own
        /// EmployeeId column sits beside the Employee navigation.
        /// </summary>
        public virtual ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptStaff); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptStaff); } }
    }

    public partial class ReceiptStaff : ReceiptStaffDataRow
    {
        public ReceiptStaff(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// receiptNum is a non-nullable long here although the column is long?, so every row made
        /// through Create has a receipt number. Id is generated before the fields are copied, and
        /// AddToManager runs last. CommissionEarned, CommMultiplyer, EmpSpiffAmt and Username are
        /// left unset.
        /// </summary>
        public static ReceiptStaff Create(PersistenceManager pm, long? companyCode, string locationId, long receiptNum, long? employeeId)
        {
            var e = pm.CreateEntity<ReceiptStaff>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.LocationId = locationId;
            e.ReceiptNum = receiptNum;
            e.EmployeeId = employeeId;
            e.AddToManager();
            return e;
        }
    }
}
