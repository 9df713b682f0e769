/*
 * Maps a row of customer search data, including name, contact and company fields, onto a
 * persistence entity. Each column has a static EntityColumn descriptor and a typed property that
 * reads and writes the row through it. CustomerCode is the single non-nullable property; every
 * other property returns null when no value is stored. The concrete CustSearchView adds nothing
 * beyond a constructor that passes the row builder through.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustSearchViewDataRow : Entity
    {
        protected CustSearchViewDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// CustomerCode is the only descriptor here with flags false, true, false; the other nine
        /// pass true, false, false.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustSearchView), "CustomerCode", typeof(long), false, true, false);
        public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(CustSearchView), "Company", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustSearchView), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// CustomerId is a string column separate from the long CustomerCode, and nothing in this
        /// class ties the two values together.
        /// </summary>
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(CustSearchView), "CustomerId", typeof(string), true, false, false);
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(CustSearchView), "Email", typeof(string), true, false, false);
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(CustSearchView), "FirstName", typeof(string), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(CustSearchView), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(CustSearchView), "LastName", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustSearchView), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(CustSearchView), "Phone", typeof(string), true, false, false);
        /// <summary>
        /// A null from GetColumnValue becomes 0 through ?? 0L. An unset CustomerCode therefore
        /// reads as 0, and code testing for a missing value must compare against 0 rather than
        /// null.
        /// </summary>
        public virtual long CustomerCode { get { return (long)(GetColumnValue(CustomerCodeEntityColumn) ?? 0L); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string Company { get { return (string)GetColumnValue(CompanyEntityColumn); } set { SetColumnValue(CompanyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CustomerId { get { return (string)GetColumnValue(CustomerIdEntityColumn); } set { SetColumnValue(CustomerIdEntityColumn, value); } }
        public virtual string Email { get { return (string)GetColumnValue(EmailEntityColumn); } set { SetColumnValue(EmailEntityColumn, value); } }
        public virtual string FirstName { get { return (string)GetColumnValue(FirstNameEntityColumn); } set { SetColumnValue(FirstNameEntityColumn, value); } }
        /// <summary>
        /// Inactive is bool?, so a row with no stored flag reads as null. A filter such as Inactive
        /// != true keeps such rows, while Inactive == false drops them.
        /// </summary>
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual string LastName { get { return (string)GetColumnValue(LastNameEntityColumn); } set { SetColumnValue(LastNameEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Phone { get { return (string)GetColumnValue(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
    }

    public partial class CustSearchView : CustSearchViewDataRow
    {
        /// <summary>
        /// The public constructor only forwards the builder; instances still come from the
        /// persistence layer, since DataRowBuilder cannot be created by callers.
        /// </summary>
        public CustSearchView(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
