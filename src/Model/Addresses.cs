/*
 * Maps one address row onto typed C# properties: each static EntityColumn names a column, its CLR
 * type and three flags, and each property reads or writes that column through GetColumnValue and
 * SetColumnValue. The concrete Addresses class adds a one-line city, state and zip string.
 * AddressesDT returns the entity type, and two getter-only properties reach the parent zip-code
 * and company rows through named relations.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AddressesDataRow : Entity
    {
        /// <summary>
        /// Takes the System.Data DataRowBuilder, as DataRow subclasses do; the abstract base only
        /// passes it on.
        /// </summary>
        protected AddressesDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// AddressId is the only column here whose second flag is true and whose first flag is
        /// false, and its property is the only non-nullable one in this class.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Addresses), "AddressId", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Addresses), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Addresses), "Address2", typeof(string), true, false, false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(Addresses), "City", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Addresses), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(Addresses), "Country", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Addresses), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(Addresses), "State", typeof(string), true, false, false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(Addresses), "Zip", typeof(string), true, false, false);
        public static readonly EntityColumn ZipIdEntityColumn = new EntityColumn(typeof(Addresses), "ZipId", typeof(long), true, false, false);
        /// <summary>
        /// The ?? 0L runs before the unboxing cast, so a null stored value reads as 0 instead of
        /// throwing.
        /// </summary>
        public virtual long AddressId { get { return (long)(GetColumnValue(AddressIdEntityColumn) ?? 0L); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual string City { get { return (string)GetColumnValue(CityEntityColumn); } set { SetColumnValue(CityEntityColumn, value); } }
        /// <summary>
        /// Nullable columns cast straight to long? or DateTime?, so a null value reaches callers as
        /// null.
        /// </summary>
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Country { get { return (string)GetColumnValue(CountryEntityColumn); } set { SetColumnValue(CountryEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string State { get { return (string)GetColumnValue(StateEntityColumn); } set { SetColumnValue(StateEntityColumn, value); } }
        public virtual string Zip { get { return (string)GetColumnValue(ZipEntityColumn); } set { SetColumnValue(ZipEntityColumn, value); } }
        public virtual long? ZipId { get { return (long?)GetColumnValue(ZipIdEntityColumn); } set { SetColumnValue(ZipIdEntityColumn, value); } }
        /// <summary>
        /// Getter only: the parent row is looked up through the EntityRelations entry on each read,
        /// not held in a column of this row.
        /// </summary>
        public virtual ZipCodes ZipCodes { get { return GetParent<ZipCodes>(EntityRelations.ZipCodes_Addresses); } }
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Addresses); } }
    }

    public partial class Addresses : AddressesDataRow
    {
        public Addresses(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Null parts concatenate as empty text, and Trim strips only the ends. "Springfield",
        /// "IL", "62701" gives "Springfield, IL 62701". A null City gives ", IL 62701", trimmed to
        /// "IL 62701". All three null give an empty string. A null State leaves the inner gap:
        /// "Springfield,  62701".
        /// </summary>
        public string CityStateZip { get { return (City + ", " + State + " " + Zip).Trim(' ', ','); } }
    }

    public static class AddressesDT
    {
        public static Type GetMapping() { return typeof(Addresses); }
    }
}
