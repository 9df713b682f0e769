/*
 * Maps one store-location record onto a persistence entity row. The abstract data-row class
 * declares a static EntityColumn descriptor for each column, plus a typed property that reads and
 * writes the row through that descriptor. The concrete CompanyLocation class is the type the
 * descriptors and the mapping helper name. Every value property is either nullable or a reference
 * type, so a missing stored value comes back as null rather than as a default. Two read-only
 * properties reach parent rows through named relations.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyLocationDataRow : Entity
    {
        /// <summary>
        /// Instances can only come from the persistence layer, because System.Data gives
        /// DataRowBuilder no public constructor. The protected modifier further limits direct use
        /// to the concrete subclass.
        /// </summary>
        protected CompanyLocationDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Each descriptor is registered against the concrete CompanyLocation type rather than this
        /// abstract base, and the compiler does not check the column-name string, so a typo here
        /// goes unnoticed until run time. LocationId is the only descriptor here with flags false,
        /// true, false; all twenty-one others pass true, false, false.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "LocationId", typeof(string), false, true, false);
        public static readonly EntityColumn ActiveFromDateEntityColumn = new EntityColumn(typeof(CompanyLocation), "ActiveFromDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ActiveToDateEntityColumn = new EntityColumn(typeof(CompanyLocation), "ActiveToDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "AddressId", typeof(long), true, false, false);
        public static readonly EntityColumn AllowHeadOfficeEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowHeadOffice", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowPIEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowPI", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowPOSEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowPOS", typeof(bool), true, false, false);
        public static readonly EntityColumn ClearKeyEntityColumn = new EntityColumn(typeof(CompanyLocation), "ClearKey", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyLocation), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DrawerMustBeOpenEntityColumn = new EntityColumn(typeof(CompanyLocation), "DrawerMustBeOpen", typeof(bool), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(CompanyLocation), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CompanyLocation), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(CompanyLocation), "Phone", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(CompanyLocation), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(CompanyLocation), "StoreNum", typeof(string), true, false, false);
        public static readonly EntityColumn TimesActivatedEntityColumn = new EntityColumn(typeof(CompanyLocation), "TimesActivated", typeof(int), true, false, false);
        public static readonly EntityColumn ValidationKeyEntityColumn = new EntityColumn(typeof(CompanyLocation), "ValidationKey", typeof(string), true, false, false);
        public static readonly EntityColumn ValidationKeyHOEntityColumn = new EntityColumn(typeof(CompanyLocation), "ValidationKeyHO", typeof(string), true, false, false);
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "SpeedMenuId", typeof(long), true, false, false);
        public static readonly EntityColumn DrawerIsOpenEntityColumn = new EntityColumn(typeof(CompanyLocation), "DrawerIsOpen", typeof(bool), true, false, false);
        /// <summary>
        /// DrawerOpenAmount is the only decimal column, so amounts keep exact base-10 values
        /// instead of binary floating-point rounding.
        /// </summary>
        public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(CompanyLocation), "DrawerOpenAmount", typeof(decimal), true, false, false);
        /// <summary>
        /// Each property casts the untyped GetColumnValue result to the column's type and writes
        /// back through SetColumnValue with the same descriptor. The cast must therefore match the
        /// type given to that descriptor: a column declared typeof(long) but read with an (int?)
        /// cast would throw InvalidCastException on unboxing. An unset LocationId reads as null.
        /// </summary>
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        /// <summary>
        /// Value-type columns are read through nullable casts, so a null from GetColumnValue yields
        /// a DateTime? with no value instead of failing; callers must check HasValue before using
        /// it.
        /// </summary>
        public virtual DateTime? ActiveFromDate { get { return (DateTime?)GetColumnValue(ActiveFromDateEntityColumn); } set { SetColumnValue(ActiveFromDateEntityColumn, value); } }
        public virtual DateTime? ActiveToDate { get { return (DateTime?)GetColumnValue(ActiveToDateEntityColumn); } set { SetColumnValue(ActiveToDateEntityColumn, value); } }
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        /// <summary>
        /// Flag columns are bool? and so have three states, and callers must decide how null
        /// counts. For example, AllowHeadOffice == true treats a null as not allowed, while
        /// AllowHeadOffice != false treats it as allowed.
        /// </summary>
        public virtual bool? AllowHeadOffice { get { return (bool?)GetColumnValue(AllowHeadOfficeEntityColumn); } set { SetColumnValue(AllowHeadOfficeEntityColumn, value); } }
        public virtual bool? AllowPI { get { return (bool?)GetColumnValue(AllowPIEntityColumn); } set { SetColumnValue(AllowPIEntityColumn, value); } }
        public virtual bool? AllowPOS { get { return (bool?)GetColumnValue(AllowPOSEntityColumn); } set { SetColumnValue(AllowPOSEntityColumn, value); } }
        public virtual string ClearKey { get { return (string)GetColumnValue(ClearKeyEntityColumn); } set { SetColumnValue(ClearKeyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual bool? DrawerMustBeOpen { get { return (bool?)GetColumnValue(DrawerMustBeOpenEntityColumn); } set { SetColumnValue(DrawerMustBeOpenEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Phone { get { return (string)GetColumnValue(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string StoreNum { get { return (string)GetColumnValue(StoreNumEntityColumn); } set { SetColumnValue(StoreNumEntityColumn, value); } }
        /// <summary>
        /// TimesActivated is the only int column; the other whole-number columns here are long, and
        /// their casts must stay long? to unbox correctly.
        /// </summary>
        public virtual int? TimesActivated { get { return (int?)GetColumnValue(TimesActivatedEntityColumn); } set { SetColumnValue(TimesActivatedEntityColumn, value); } }
        public virtual string ValidationKey { get { return (string)GetColumnValue(ValidationKeyEntityColumn); } set { SetColumnValue(ValidationKeyEntityColumn, value); } }
        public virtual string ValidationKeyHO { get { return (string)GetColumnValue(ValidationKeyHOEntityColumn); } set { SetColumnValue(ValidationKeyHOEntityColumn, value); } }
        public virtual long? SpeedMenuId { get { return (long?)GetColumnValue(SpeedMenuIdEntityColumn); } set { SetColumnValue(SpeedMenuIdEntityColumn, value); } }
        public virtual bool? DrawerIsOpen { get { return (bool?)GetColumnValue(DrawerIsOpenEntityColumn); } set { SetColumnValue(DrawerIsOpenEntityColumn, value); } }
        public virtual decimal? DrawerOpenAmount { get { return (decimal?)GetColumnValue(DrawerOpenAmountEntityColumn); } set { SetColumnValue(DrawerOpenAmountEntityColumn, value); } }
        /// <summary>
        /// Parent lookups call GetParent with the named relation on every read and have no setter,
        /// so the parent cannot be assigned through these properties.
        /// </summary>
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_CompanyLocation); } }
        public virtual Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_CompanyLocation); } }
    }

    public partial class CompanyLocation : CompanyLocationDataRow
    {
        /// <summary>
        /// This part of the concrete class adds no members; its public constructor passes the
        /// builder straight to the abstract base.
        /// </summary>
        public CompanyLocation(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CompanyLocationDT
    {
        /// <summary>
        /// Returns the concrete CompanyLocation type, not CompanyLocationDataRow, so callers get
        /// the same type the column descriptors are registered against.
        /// </summary>
        public static Type GetMapping() { return typeof(CompanyLocation); }
    }
}
