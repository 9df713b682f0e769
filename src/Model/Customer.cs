/*
 * Maps a customer record onto a persistence-framework entity. The abstract CustomerDataRow
 * declares one static EntityColumn descriptor for each stored field, and exposes each field as a
 * typed property that reads and writes through the base Entity's GetColumnValue and
 * SetColumnValue. It also reaches the related Addresses parent and the CustomerAddress children
 * through named relations in EntityRelations. The concrete Customer adds display strings built
 * from the name and address columns, plus lowercase pass-through aliases for the pricing and
 * balance fields. CustomerDT hands out the Customer type. Every value lives in the underlying data
 * row supplied at construction, and the properties keep no fields of their own.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDataRow : Entity
    {
        /// <summary>
        /// Passes the DataRowBuilder straight to Entity; each property below stores its value in
        /// the row this builds rather than in a field of the class.
        /// </summary>
        protected CustomerDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// This descriptor is the only one here whose three trailing flags are false, true, true
        /// rather than true, false, false, and its property below is the only one with a
        /// non-nullable type.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Customer), "CustomerCode", typeof(long), false, true, true);
        /// <summary>
        /// Each descriptor binds the owning entity type, the column name as a string and the CLR
        /// type; the string, not the field or property name, names the column, so renaming a
        /// property leaves the mapping alone while editing the string changes which column is read
        /// and written.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Customer), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Customer), "Address2", typeof(string), true, false, false);
        /// <summary>
        /// AddressId is the value that the Addresses navigation property further down writes when
        /// it is assigned.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Customer), "AddressId", typeof(long), true, false, false);
        public static readonly EntityColumn AllowOnAccountEntityColumn = new EntityColumn(typeof(Customer), "AllowOnAccount", typeof(bool), true, false, false);
        public static readonly EntityColumn BillingTermsEntityColumn = new EntityColumn(typeof(Customer), "BillingTerms", typeof(string), true, false, false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(Customer), "City", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(Customer), "Company", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Customer), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(Customer), "Country", typeof(string), true, false, false);
        /// <summary>
        /// CustomerId is a string column kept separate from the long CustomerCode, so code that
        /// finds customers must pick the one it means.
        /// </summary>
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(Customer), "CustomerId", typeof(string), true, false, false);
        /// <summary>
        /// CustPriceLevel is an int? column that Customer re-exposes as custPriceLevel;
        /// UsePriceLevel, further down, is a separate bool? flag aliased as usePriceLevel.
        /// </summary>
        public static readonly EntityColumn CustPriceLevelEntityColumn = new EntityColumn(typeof(Customer), "CustPriceLevel", typeof(int), true, false, false);
        public static readonly EntityColumn DisableCashEntityColumn = new EntityColumn(typeof(Customer), "DisableCash", typeof(bool), true, false, false);
        public static readonly EntityColumn DisableCheckEntityColumn = new EntityColumn(typeof(Customer), "DisableCheck", typeof(bool), true, false, false);
        public static readonly EntityColumn DisableCreditCardEntityColumn = new EntityColumn(typeof(Customer), "DisableCreditCard", typeof(bool), true, false, false);
        public static readonly EntityColumn DisableGiftCardEntityColumn = new EntityColumn(typeof(Customer), "DisableGiftCard", typeof(bool), true, false, false);
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(Customer), "Email", typeof(string), true, false, false);
        public static readonly EntityColumn ExtIdEntityColumn = new EntityColumn(typeof(Customer), "ExtId", typeof(string), true, false, false);
        public static readonly EntityColumn FaxEntityColumn = new EntityColumn(typeof(Customer), "Fax", typeof(string), true, false, false);
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(Customer), "FirstName", typeof(string), true, false, false);
        /// <summary>
        /// GlobalDiscPerc is a decimal re-exposed by Customer as globalDiscPerc; IsGlobalDisc and
        /// IsCatgDisc are stored as independent flags beside it.
        /// </summary>
        public static readonly EntityColumn GlobalDiscPercEntityColumn = new EntityColumn(typeof(Customer), "GlobalDiscPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Customer), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn InvGroupIdLastEntityColumn = new EntityColumn(typeof(Customer), "InvGroupIdLast", typeof(long), true, false, false);
        public static readonly EntityColumn IsCatgDiscEntityColumn = new EntityColumn(typeof(Customer), "IsCatgDisc", typeof(bool), true, false, false);
        public static readonly EntityColumn IsGlobalDiscEntityColumn = new EntityColumn(typeof(Customer), "IsGlobalDisc", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxExemptEntityColumn = new EntityColumn(typeof(Customer), "IsTaxExempt", typeof(bool), true, false, false);
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(Customer), "LastName", typeof(string), true, false, false);
        public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(Customer), "Mobile", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Customer), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Customer), "Notes", typeof(string), true, false, false);
        /// <summary>
        /// OnAccountBalance is the only column that Customer also exposes through a writable
        /// lowercase alias.
        /// </summary>
        public static readonly EntityColumn OnAccountBalanceEntityColumn = new EntityColumn(typeof(Customer), "OnAccountBalance", typeof(decimal), true, false, false);
        public static readonly EntityColumn OnAccountLimitEntityColumn = new EntityColumn(typeof(Customer), "OnAccountLimit", typeof(decimal), true, false, false);
        /// <summary>
        /// ParentCustCode is a plain long column; no navigation property in this class resolves it
        /// to another Customer.
        /// </summary>
        public static readonly EntityColumn ParentCustCodeEntityColumn = new EntityColumn(typeof(Customer), "ParentCustCode", typeof(long), true, false, false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(Customer), "Phone", typeof(string), true, false, false);
        public static readonly EntityColumn ResellerIdEntityColumn = new EntityColumn(typeof(Customer), "ResellerId", typeof(string), true, false, false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(Customer), "State", typeof(string), true, false, false);
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Customer), "StoreCredit", typeof(decimal), true, false, false);
        /// <summary>
        /// The running totals are split by type: item quantities and money amounts are decimal,
        /// while the three Count columns are int.
        /// </summary>
        public static readonly EntityColumn TotalItemsReturnedEntityColumn = new EntityColumn(typeof(Customer), "TotalItemsReturned", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalItemsSoldEntityColumn = new EntityColumn(typeof(Customer), "TotalItemsSold", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalReceiptsEntityColumn = new EntityColumn(typeof(Customer), "TotalReceipts", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalReceiptsCountEntityColumn = new EntityColumn(typeof(Customer), "TotalReceiptsCount", typeof(int), true, false, false);
        public static readonly EntityColumn TotalReturnsEntityColumn = new EntityColumn(typeof(Customer), "TotalReturns", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalReturnsCountEntityColumn = new EntityColumn(typeof(Customer), "TotalReturnsCount", typeof(int), true, false, false);
        public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(Customer), "TotalSales", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalSalesCountEntityColumn = new EntityColumn(typeof(Customer), "TotalSalesCount", typeof(int), true, false, false);
        /// <summary>
        /// TrackDate1 through TrackDate5 and Udf1 through Udf8 are numbered generic columns with no
        /// logic attached to them in this class.
        /// </summary>
        public static readonly EntityColumn TrackDate1EntityColumn = new EntityColumn(typeof(Customer), "TrackDate1", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TrackDate2EntityColumn = new EntityColumn(typeof(Customer), "TrackDate2", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TrackDate3EntityColumn = new EntityColumn(typeof(Customer), "TrackDate3", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TrackDate4EntityColumn = new EntityColumn(typeof(Customer), "TrackDate4", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TrackDate5EntityColumn = new EntityColumn(typeof(Customer), "TrackDate5", typeof(DateTime), true, false, false);
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(Customer), "Udf1", typeof(string), true, false, false);
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(Customer), "Udf2", typeof(string), true, false, false);
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(Customer), "Udf3", typeof(string), true, false, false);
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(Customer), "Udf4", typeof(string), true, false, false);
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(Customer), "Udf5", typeof(string), true, false, false);
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(Customer), "Udf6", typeof(string), true, false, false);
        public static readonly EntityColumn Udf7EntityColumn = new EntityColumn(typeof(Customer), "Udf7", typeof(string), true, false, false);
        public static readonly EntityColumn Udf8EntityColumn = new EntityColumn(typeof(Customer), "Udf8", typeof(string), true, false, false);
        public static readonly EntityColumn UsePriceLevelEntityColumn = new EntityColumn(typeof(Customer), "UsePriceLevel", typeof(bool), true, false, false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(Customer), "Zip", typeof(string), true, false, false);
        /// <summary>
        /// Falls back to 0 when GetColumnValue yields null, because unboxing null to long would
        /// throw; a row whose CustomerCode is unset therefore reads as 0.
        /// </summary>
        public virtual long CustomerCode { get { return (long)(GetColumnValue(CustomerCodeEntityColumn) ?? 0L); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        /// <summary>
        /// String columns are cast directly, so an unset value comes back as null; the display
        /// properties in Customer guard against that with ?? and IsNullOrEmpty.
        /// </summary>
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        /// <summary>
        /// Value-type columns use nullable casts, so an unset value reads as null rather than as 0
        /// or false, and assigning null passes null on to SetColumnValue.
        /// </summary>
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        /// <summary>
        /// Like the other bool? flags, this has three states, so a caller testing it must decide
        /// how null counts, for example by comparing with == true.
        /// </summary>
        public virtual bool? AllowOnAccount { get { return (bool?)GetColumnValue(AllowOnAccountEntityColumn); } set { SetColumnValue(AllowOnAccountEntityColumn, value); } }
        public virtual string BillingTerms { get { return (string)GetColumnValue(BillingTermsEntityColumn); } set { SetColumnValue(BillingTermsEntityColumn, value); } }
        public virtual string City { get { return (string)GetColumnValue(CityEntityColumn); } set { SetColumnValue(CityEntityColumn, value); } }
        public virtual string Company { get { return (string)GetColumnValue(CompanyEntityColumn); } set { SetColumnValue(CompanyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Country { get { return (string)GetColumnValue(CountryEntityColumn); } set { SetColumnValue(CountryEntityColumn, value); } }
        public virtual string CustomerId { get { return (string)GetColumnValue(CustomerIdEntityColumn); } set { SetColumnValue(CustomerIdEntityColumn, value); } }
        public virtual int? CustPriceLevel { get { return (int?)GetColumnValue(CustPriceLevelEntityColumn); } set { SetColumnValue(CustPriceLevelEntityColumn, value); } }
        public virtual bool? DisableCash { get { return (bool?)GetColumnValue(DisableCashEntityColumn); } set { SetColumnValue(DisableCashEntityColumn, value); } }
        public virtual bool? DisableCheck { get { return (bool?)GetColumnValue(DisableCheckEntityColumn); } set { SetColumnValue(DisableCheckEntityColumn, value); } }
        public virtual bool? DisableCreditCard { get { return (bool?)GetColumnValue(DisableCreditCardEntityColumn); } set { SetColumnValue(DisableCreditCardEntityColumn, value); } }
        public virtual bool? DisableGiftCard { get { return (bool?)GetColumnValue(DisableGiftCardEntityColumn); } set { SetColumnValue(DisableGiftCardEntityColumn, value); } }
        public virtual string Email { get { return (string)GetColumnValue(EmailEntityColumn); } set { SetColumnValue(EmailEntityColumn, value); } }
        public virtual string ExtId { get { return (string)GetColumnValue(ExtIdEntityColumn); } set { SetColumnValue(ExtIdEntityColumn, value); } }
        public virtual string Fax { get { return (string)GetColumnValue(FaxEntityColumn); } set { SetColumnValue(FaxEntityColumn, value); } }
        public virtual string FirstName { get { return (string)GetColumnValue(FirstNameEntityColumn); } set { SetColumnValue(FirstNameEntityColumn, value); } }
        public virtual decimal? GlobalDiscPerc { get { return (decimal?)GetColumnValue(GlobalDiscPercEntityColumn); } set { SetColumnValue(GlobalDiscPercEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long? InvGroupIdLast { get { return (long?)GetColumnValue(InvGroupIdLastEntityColumn); } set { SetColumnValue(InvGroupIdLastEntityColumn, value); } }
        public virtual bool? IsCatgDisc { get { return (bool?)GetColumnValue(IsCatgDiscEntityColumn); } set { SetColumnValue(IsCatgDiscEntityColumn, value); } }
        public virtual bool? IsGlobalDisc { get { return (bool?)GetColumnValue(IsGlobalDiscEntityColumn); } set { SetColumnValue(IsGlobalDiscEntityColumn, value); } }
        public virtual bool? IsTaxExempt { get { return (bool?)GetColumnValue(IsTaxExemptEntityColumn); } set { SetColumnValue(IsTaxExemptEntityColumn, value); } }
        public virtual string LastName { get { return (string)GetColumnValue(LastNameEntityColumn); } set { SetColumnValue(LastNameEntityColumn, value); } }
        public virtual string Mobile { get { return (string)GetColumnValue(MobileEntityColumn); } set { SetColumnValue(MobileEntityColumn, value); } }
        /// <summary>
        /// ModifyDate is read and written like any other column; nothing in this class sets it when
        /// other properties change.
        /// </summary>
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual decimal? OnAccountBalance { get { return (decimal?)GetColumnValue(OnAccountBalanceEntityColumn); } set { SetColumnValue(OnAccountBalanceEntityColumn, value); } }
        public virtual decimal? OnAccountLimit { get { return (decimal?)GetColumnValue(OnAccountLimitEntityColumn); } set { SetColumnValue(OnAccountLimitEntityColumn, value); } }
        public virtual long? ParentCustCode { get { return (long?)GetColumnValue(ParentCustCodeEntityColumn); } set { SetColumnValue(ParentCustCodeEntityColumn, value); } }
        public virtual string Phone { get { return (string)GetColumnValue(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string ResellerId { get { return (string)GetColumnValue(ResellerIdEntityColumn); } set { SetColumnValue(ResellerIdEntityColumn, value); } }
        public virtual string State { get { return (string)GetColumnValue(StateEntityColumn); } set { SetColumnValue(StateEntityColumn, value); } }
        public virtual decimal? StoreCredit { get { return (decimal?)GetColumnValue(StoreCreditEntityColumn); } set { SetColumnValue(StoreCreditEntityColumn, value); } }
        public virtual decimal? TotalItemsReturned { get { return (decimal?)GetColumnValue(TotalItemsReturnedEntityColumn); } set { SetColumnValue(TotalItemsReturnedEntityColumn, value); } }
        public virtual decimal? TotalItemsSold { get { return (decimal?)GetColumnValue(TotalItemsSoldEntityColumn); } set { SetColumnValue(TotalItemsSoldEntityColumn, value); } }
        public virtual decimal? TotalReceipts { get { return (decimal?)GetColumnValue(TotalReceiptsEntityColumn); } set { SetColumnValue(TotalReceiptsEntityColumn, value); } }
        public virtual int? TotalReceiptsCount { get { return (int?)GetColumnValue(TotalReceiptsCountEntityColumn); } set { SetColumnValue(TotalReceiptsCountEntityColumn, value); } }
        public virtual decimal? TotalReturns { get { return (decimal?)GetColumnValue(TotalReturnsEntityColumn); } set { SetColumnValue(TotalReturnsEntityColumn, value); } }
        public virtual int? TotalReturnsCount { get { return (int?)GetColumnValue(TotalReturnsCountEntityColumn); } set { SetColumnValue(TotalReturnsCountEntityColumn, value); } }
        public virtual decimal? TotalSales { get { return (decimal?)GetColumnValue(TotalSalesEntityColumn); } set { SetColumnValue(TotalSalesEntityColumn, value); } }
        public virtual int? TotalSalesCount { get { return (int?)GetColumnValue(TotalSalesCountEntityColumn); } set { SetColumnValue(TotalSalesCountEntityColumn, value); } }
        public virtual DateTime? TrackDate1 { get { return (DateTime?)GetColumnValue(TrackDate1EntityColumn); } set { SetColumnValue(TrackDate1EntityColumn, value); } }
        public virtual DateTime? TrackDate2 { get { return (DateTime?)GetColumnValue(TrackDate2EntityColumn); } set { SetColumnValue(TrackDate2EntityColumn, value); } }
        public virtual DateTime? TrackDate3 { get { return (DateTime?)GetColumnValue(TrackDate3EntityColumn); } set { SetColumnValue(TrackDate3EntityColumn, value); } }
        public virtual DateTime? TrackDate4 { get { return (DateTime?)GetColumnValue(TrackDate4EntityColumn); } set { SetColumnValue(TrackDate4EntityColumn, value); } }
        public virtual DateTime? TrackDate5 { get { return (DateTime?)GetColumnValue(TrackDate5EntityColumn); } set { SetColumnValue(TrackDate5EntityColumn, value); } }
        public virtual string Udf1 { get { return (string)GetColumnValue(Udf1EntityColumn); } set { SetColumnValue(Udf1EntityColumn, value); } }
        public virtual string Udf2 { get { return (string)GetColumnValue(Udf2EntityColumn); } set { SetColumnValue(Udf2EntityColumn, value); } }
        public virtual string Udf3 { get { return (string)GetColumnValue(Udf3EntityColumn); } set { SetColumnValue(Udf3EntityColumn, value); } }
        public virtual string Udf4 { get { return (string)GetColumnValue(Udf4EntityColumn); } set { SetColumnValue(Udf4EntityColumn, value); } }
        public virtual string Udf5 { get { return (string)GetColumnValue(Udf5EntityColumn); } set { SetColumnValue(Udf5EntityColumn, value); } }
        public virtual string Udf6 { get { return (string)GetColumnValue(Udf6EntityColumn); } set { SetColumnValue(Udf6EntityColumn, value); } }
        public virtual string Udf7 { get { return (string)GetColumnValue(Udf7EntityColumn); } set { SetColumnValue(Udf7EntityColumn, value); } }
        public virtual string Udf8 { get { return (string)GetColumnValue(Udf8EntityColumn); } set { SetColumnValue(Udf8EntityColumn, value); } }
        public virtual bool? UsePriceLevel { get { return (bool?)GetColumnValue(UsePriceLevelEntityColumn); } set { SetColumnValue(UsePriceLevelEntityColumn, value); } }
        public virtual string Zip { get { return (string)GetColumnValue(ZipEntityColumn); } set { SetColumnValue(ZipEntityColumn, value); } }
        /// <summary>
        /// The getter asks the framework for the parent Addresses over the Addresses_Customer
        /// relation. The setter does not keep the object: it copies value.AddressId into this row's
        /// AddressId, or writes null when it is given null or an entity whose IsNullEntity is true,
        /// so the link is carried solely by that id.
        /// </summary>
        public virtual Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_Customer); } set { AddressId = value == null || value.IsNullEntity ? (long?)null : value.AddressId; } }
        /// <summary>
        /// The children come from the Customer_CustomerAddress relation as a ReadOnlyEntityList, so
        /// this list cannot be added to directly; CustomerAddress carries a CustomerCode column of
        /// its own.
        /// </summary>
        public virtual ReadOnlyEntityList<CustomerAddress> CustomerAddresses { get { return GetChildren<CustomerAddress>(EntityRelations.Customer_CustomerAddress); } }
    }

    public partial class Customer : CustomerDataRow
    {
        /// <summary>
        /// Customer is the type named in every EntityColumn above, so these descriptors belong to
        /// this concrete class, built from the same DataRowBuilder as the base.
        /// </summary>
        public Customer(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Joins the names with one space and trims only the ends, so a missing part leaves no
        /// stray space: First "Ann" with Last null gives "Ann " and then "Ann", and both null give
        /// "". Spaces inside a name are kept.
        /// </summary>
        public string FullName { get { return ((FirstName ?? "") + " " + (LastName ?? "")).Trim(); } }
        /// <summary>
        /// Gives "Last, First" only when FirstName has text: Last "Smith" with First "Ann" gives
        /// "Smith, Ann", while First null or "" gives "Smith", or "" when LastName is also null.
        /// </summary>
        public string Last_FirstName { get { return string.IsNullOrEmpty(FirstName) ? (LastName ?? "") : (LastName ?? "") + ", " + FirstName; } }
        /// <summary>
        /// Concatenating null strings yields empty text, and Trim strips spaces and commas only at
        /// the ends. City "Austin", State "TX" and Zip null give "Austin, TX " and then "Austin,
        /// TX"; Zip "12345" alone gives ",  12345" and then "12345". Separators in the middle stay,
        /// so Austin with 12345 and no State gives "Austin,  12345" with two spaces.
        /// </summary>
        public string CityStateZip { get { return (City + ", " + State + " " + Zip).Trim(' ', ','); } }
        /// <summary>
        /// This alias and the next two are read-only; each returns its PascalCase property through
        /// that property's virtual getter.
        /// </summary>
        public bool? usePriceLevel { get { return UsePriceLevel; } }
        /// <summary>
        /// Returns CustPriceLevel unchanged, including null when the column is unset.
        /// </summary>
        public int? custPriceLevel { get { return CustPriceLevel; } }
        /// <summary>
        /// Returns GlobalDiscPerc unchanged, including null when the column is unset.
        /// </summary>
        public decimal? globalDiscPerc { get { return GlobalDiscPerc; } }
        /// <summary>
        /// Unlike the other aliases this one is writable, and its setter goes through the
        /// OnAccountBalance property, so the change lands in the same column.
        /// </summary>
        public decimal? onAccountBalance { get { return OnAccountBalance; } set { OnAccountBalance = value; } }
    }

    /// <summary>
    /// Static holder with a single member and no state.
    /// </summary>
    public static class CustomerDT
    {
        /// <summary>
        /// Returns the concrete Customer rather than the abstract CustomerDataRow, because only
        /// Customer adds the derived name, address and alias properties.
        /// </summary>
        public static Type GetMapping() { return typeof(Customer); }
    }
}
