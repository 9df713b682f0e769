/*
 * Maps the Vendor table onto an IdeaBlade Entity. VendorDataRow declares one EntityColumn
 * descriptor per column, plus a virtual property that reads and writes the row through
 * GetColumnValue and SetColumnValue with that descriptor. Vendor is the concrete partial subclass,
 * constructed from a DataRowBuilder, and VendorDT.GetMapping returns its type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class VendorDataRow : Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as Vendor can construct it; the builder is passed
        /// straight on to Entity.
        /// </summary>
        protected VendorDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is declared with the flags false, true, true. Every other column here uses true,
        /// false, false, and all of those have nullable or reference property types below.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Vendor), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Vendor), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Vendor), "Address2", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(Vendor), "Company", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Vendor), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ContactEntityColumn = new EntityColumn(typeof(Vendor), "Contact", typeof(string), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Vendor), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Vendor), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(Vendor), "Phone", typeof(string), true, false, false);
        public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(Vendor), "VendorAbvName", typeof(string), true, false, false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(Vendor), "VendorCode", typeof(string), true, false, false);
        /// <summary>
        /// If the column holds no value, the ?? turns the null into 0, so an Id that has not been
        /// assigned reads as 0 rather than throwing.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual string Company { get { return (string)GetColumnValue(CompanyEntityColumn); } set { SetColumnValue(CompanyEntityColumn, value); } }
        /// <summary>
        /// The cast unboxes, so it succeeds only when the stored value is exactly a long or null.
        /// The typeof in CompanyCodeEntityColumn and this property type have to change together.
        /// </summary>
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Contact { get { return (string)GetColumnValue(ContactEntityColumn); } set { SetColumnValue(ContactEntityColumn, value); } }
        /// <summary>
        /// A bool? with no value is neither true nor false, so a test such as Inactive == true
        /// treats a vendor with no value the same as an active one.
        /// </summary>
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Phone { get { return (string)GetColumnValue(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string VendorAbvName { get { return (string)GetColumnValue(VendorAbvNameEntityColumn); } set { SetColumnValue(VendorAbvNameEntityColumn, value); } }
        public virtual string VendorCode { get { return (string)GetColumnValue(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
    }

    public partial class Vendor : VendorDataRow
    {
        public Vendor(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class VendorDT
    {
        /// <summary>
        /// Returns the entity type that the Vendor mapping uses.
        /// </summary>
        public static Type GetMapping() { return typeof(Vendor); }
    }
}
