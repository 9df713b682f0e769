/*
 * Describes a link row tying an employee to an address, keyed by its own Id, with company code and
 * modify date. All link columns are nullable longs. No relation or navigation property in these
 * files reads them, so the row is joined only by the raw ids. The class has no static DT helper.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeAddressDataRow : Entity
    {
        protected EmployeeAddressDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeAddress), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(EmployeeAddress), "AddressId", typeof(long), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeAddress), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeAddress), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeAddress), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// The key reads 0 when no value is set, like every Id column in these files.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// AddressId and EmployeeId are plain nullable values here. Nothing in this class resolves
        /// them to Addresses or Employee rows.
        /// </summary>
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class EmployeeAddress : EmployeeAddressDataRow
    {
        public EmployeeAddress(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
