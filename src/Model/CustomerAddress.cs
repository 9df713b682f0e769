/*
 * Maps an address row tied to a customer onto a persistence-framework entity in the same pattern
 * as Customer: static EntityColumn descriptors keyed by column name, and typed properties that
 * read and write them through GetColumnValue and SetColumnValue. Each row reaches two parents, an
 * Addresses row and a Customer, through named relations. CustomerAddressDT returns the concrete
 * type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerAddressDataRow : Entity
    {
        protected CustomerAddressDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here with the false, true, true flags, and its property is the
        /// only non-nullable one, reading 0 when unset.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerAddress), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(CustomerAddress), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(CustomerAddress), "Address2", typeof(string), true, false, false);
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "AddressId", typeof(long), true, false, false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(CustomerAddress), "City", typeof(string), true, false, false);
        /// <summary>
        /// The column string is "Companycode" with a lowercase c, unlike "CompanyCode" in Customer;
        /// the string and the property name here both use the lowercase spelling.
        /// </summary>
        public static readonly EntityColumn CompanycodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "Companycode", typeof(long), true, false, false);
        /// <summary>
        /// CustomerCode is nullable here, whereas Customer.CustomerCode is a non-nullable long.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerAddress), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NicknameEntityColumn = new EntityColumn(typeof(CustomerAddress), "Nickname", typeof(string), true, false, false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(CustomerAddress), "State", typeof(string), true, false, false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(CustomerAddress), "Zip", typeof(string), true, false, false);
        /// <summary>
        /// Falls back to 0 when GetColumnValue yields null, since unboxing null to long would
        /// throw.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual string City { get { return (string)GetColumnValue(CityEntityColumn); } set { SetColumnValue(CityEntityColumn, value); } }
        public virtual long? Companycode { get { return (long?)GetColumnValue(CompanycodeEntityColumn); } set { SetColumnValue(CompanycodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Nickname { get { return (string)GetColumnValue(NicknameEntityColumn); } set { SetColumnValue(NicknameEntityColumn, value); } }
        public virtual string State { get { return (string)GetColumnValue(StateEntityColumn); } set { SetColumnValue(StateEntityColumn, value); } }
        public virtual string Zip { get { return (string)GetColumnValue(ZipEntityColumn); } set { SetColumnValue(ZipEntityColumn, value); } }
        /// <summary>
        /// Both parents are getter-only lookups over named relations; unlike Customer.Addresses
        /// there is no setter, so these properties cannot be used to change the link.
        /// </summary>
        public virtual Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_CustomerAddress); } }
        /// <summary>
        /// Resolves the owning Customer over the Customer_CustomerAddress relation, the same
        /// relation that Customer.CustomerAddresses reads from the other side.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_CustomerAddress); } }
    }

    public partial class CustomerAddress : CustomerAddressDataRow
    {
        public CustomerAddress(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CustomerAddressDT
    {
        /// <summary>
        /// Returns the concrete CustomerAddress type, as CustomerDT does for Customer.
        /// </summary>
        public static Type GetMapping() { return typeof(CustomerAddress); }
    }
}
