/*
 * Maps an InvGroup row onto an IdeaBlade Entity. Static EntityColumn descriptors list its columns:
 * mostly address text, nullable bool switches, and a few numeric settings. Each property casts the
 * value from GetColumnValue or hands a new value to SetColumnValue. The key column is InvGroupId
 * rather than Id, and its accessor is the only one that turns null into 0. The Addresses and
 * CompanyInfo parents and the CompanyLocation and EmployeeAssignStore children are resolved
 * through named relations in EntityRelations on every read. The concrete InvGroup adds one
 * computed text property, CityStateZip, and InvGroupDT returns the concrete type from GetMapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvGroupDataRow : Entity
    {
        protected InvGroupDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The key is named InvGroupId, not Id. It is the only column in this class with the false,
        /// true, true flag pattern that the Id columns of the other entities use.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroup), "InvGroupId", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(InvGroup), "Address1", typeof(string), true, false, false);
        /// <summary>
        /// Address text is stored on this row in Address1, Address2, City, State, Zip and Country,
        /// next to the AddressId key. CityStateZip below reads only City, State and Zip.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(InvGroup), "AddressId", typeof(long), true, false, false);
        /// <summary>
        /// Flags such as this one are read as bool?, so null is a third state besides true and
        /// false; GetValueOrDefault() would treat null as false.
        /// </summary>
        public static readonly EntityColumn CanReceiveDefectiveTransfersEntityColumn = new EntityColumn(typeof(InvGroup), "CanReceiveDefectiveTransfers", typeof(bool), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvGroup), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DisallowStoreCreditEntityColumn = new EntityColumn(typeof(InvGroup), "DisallowStoreCredit", typeof(bool), true, false, false);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(InvGroup), "DisplayName", typeof(string), true, false, false);
        public static readonly EntityColumn IsWarehouseEntityColumn = new EntityColumn(typeof(InvGroup), "IsWarehouse", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvGroup), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(InvGroup), "Phone", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(InvGroup), "Address2", typeof(string), true, false, false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(InvGroup), "City", typeof(string), true, false, false);
        public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(InvGroup), "Country", typeof(string), true, false, false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(InvGroup), "State", typeof(string), true, false, false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(InvGroup), "Zip", typeof(string), true, false, false);
        public static readonly EntityColumn DisallowCashReturnEntityColumn = new EntityColumn(typeof(InvGroup), "DisallowCashReturn", typeof(bool), true, false, false);
        public static readonly EntityColumn DisallowCreditReturnEntityColumn = new EntityColumn(typeof(InvGroup), "DisallowCreditReturn", typeof(bool), true, false, false);
        public static readonly EntityColumn ShowMasterItemListEntityColumn = new EntityColumn(typeof(InvGroup), "ShowMasterItemList", typeof(bool), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvGroup), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(InvGroup), "TaxGroupId", typeof(long), true, false, false);
        /// <summary>
        /// DepositMinPerc is a plain decimal column, and this class does not check its range or
        /// scale.
        /// </summary>
        public static readonly EntityColumn DepositMinPercEntityColumn = new EntityColumn(typeof(InvGroup), "DepositMinPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn AllowCashEntityColumn = new EntityColumn(typeof(InvGroup), "AllowCash", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowCheckEntityColumn = new EntityColumn(typeof(InvGroup), "AllowCheck", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowCreditEntityColumn = new EntityColumn(typeof(InvGroup), "AllowCredit", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowGiftCardEntityColumn = new EntityColumn(typeof(InvGroup), "AllowGiftCard", typeof(bool), true, false, false);
        /// <summary>
        /// If GetColumnValue returns null, the value becomes 0 here, so an unset key reads as 0
        /// instead of failing the cast to long.
        /// </summary>
        public virtual long InvGroupId { get { return (long)(GetColumnValue(InvGroupIdEntityColumn) ?? 0L); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual bool? CanReceiveDefectiveTransfers { get { return (bool?)GetColumnValue(CanReceiveDefectiveTransfersEntityColumn); } set { SetColumnValue(CanReceiveDefectiveTransfersEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual bool? DisallowStoreCredit { get { return (bool?)GetColumnValue(DisallowStoreCreditEntityColumn); } set { SetColumnValue(DisallowStoreCreditEntityColumn, value); } }
        public virtual string DisplayName { get { return (string)GetColumnValue(DisplayNameEntityColumn); } set { SetColumnValue(DisplayNameEntityColumn, value); } }
        public virtual bool? IsWarehouse { get { return (bool?)GetColumnValue(IsWarehouseEntityColumn); } set { SetColumnValue(IsWarehouseEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Phone { get { return (string)GetColumnValue(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual string City { get { return (string)GetColumnValue(CityEntityColumn); } set { SetColumnValue(CityEntityColumn, value); } }
        public virtual string Country { get { return (string)GetColumnValue(CountryEntityColumn); } set { SetColumnValue(CountryEntityColumn, value); } }
        public virtual string State { get { return (string)GetColumnValue(StateEntityColumn); } set { SetColumnValue(StateEntityColumn, value); } }
        public virtual string Zip { get { return (string)GetColumnValue(ZipEntityColumn); } set { SetColumnValue(ZipEntityColumn, value); } }
        public virtual bool? DisallowCashReturn { get { return (bool?)GetColumnValue(DisallowCashReturnEntityColumn); } set { SetColumnValue(DisallowCashReturnEntityColumn, value); } }
        public virtual bool? DisallowCreditReturn { get { return (bool?)GetColumnValue(DisallowCreditReturnEntityColumn); } set { SetColumnValue(DisallowCreditReturnEntityColumn, value); } }
        public virtual bool? ShowMasterItemList { get { return (bool?)GetColumnValue(ShowMasterItemListEntityColumn); } set { SetColumnValue(ShowMasterItemListEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        /// <summary>
        /// TaxGroupId is only a stored id; this class declares no TaxGroup navigation property for
        /// it.
        /// </summary>
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual decimal? DepositMinPerc { get { return (decimal?)GetColumnValue(DepositMinPercEntityColumn); } set { SetColumnValue(DepositMinPercEntityColumn, value); } }
        public virtual bool? AllowCash { get { return (bool?)GetColumnValue(AllowCashEntityColumn); } set { SetColumnValue(AllowCashEntityColumn, value); } }
        public virtual bool? AllowCheck { get { return (bool?)GetColumnValue(AllowCheckEntityColumn); } set { SetColumnValue(AllowCheckEntityColumn, value); } }
        public virtual bool? AllowCredit { get { return (bool?)GetColumnValue(AllowCreditEntityColumn); } set { SetColumnValue(AllowCreditEntityColumn, value); } }
        public virtual bool? AllowGiftCard { get { return (bool?)GetColumnValue(AllowGiftCardEntityColumn); } set { SetColumnValue(AllowGiftCardEntityColumn, value); } }
        /// <summary>
        /// Addresses and CompanyInfo are parents looked up through their relations each time they
        /// are read, and neither has a setter here.
        /// </summary>
        public virtual Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_InvGroup); } }
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_InvGroup); } }
        /// <summary>
        /// Both child collections come back as ReadOnlyEntityList through their InvGroup relations,
        /// so members cannot be added or removed through these properties.
        /// </summary>
        public virtual ReadOnlyEntityList<CompanyLocation> CompanyLocations { get { return GetChildren<CompanyLocation>(EntityRelations.InvGroup_CompanyLocation); } }
        public virtual ReadOnlyEntityList<EmployeeAssignStore> EmployeeAssignStores { get { return GetChildren<EmployeeAssignStore>(EntityRelations.InvGroup_EmployeeAssignStore); } }
    }

    public partial class InvGroup : InvGroupDataRow
    {
        public InvGroup(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Joins City, a comma and space, State, a space and Zip, with a null part treated as
        /// empty, then trims spaces and commas from both ends only. With City Springfield, State IL
        /// and Zip 62701 the result is "Springfield, IL 62701". With City null, the raw text ", IL
        /// 62701" trims to "IL 62701". With all three null, the raw text ",  " trims to an empty
        /// string, never null.
        /// </summary>
        public string CityStateZip { get { return (City + ", " + State + " " + Zip).Trim(' ', ','); } }
    }

    public static class InvGroupDT
    {
        /// <summary>
        /// Returns the concrete InvGroup type, the same type that every column above is registered
        /// against.
        /// </summary>
        public static Type GetMapping() { return typeof(InvGroup); }
    }
}
