/*
 * Maps one order header row to typed properties and to the rows around it. Those rows are the
 * parent sales order, vendor, employee, company location and address, another header of the same
 * type, and the child detail and receiving rows. Scalar columns read and write through
 * GetColumnValue and SetColumnValue with static EntityColumn descriptors. Navigation properties
 * call GetParent or GetChildren with a named relation each time they are read. Vendor and address
 * text fields are columns of this row, apart from the Vendor and Addresses parents. POHeaderDT
 * returns the entity type for code that needs the mapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class POHeaderDataRow : Entity
    {
        protected POHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id carries the flags false, true, true, which only the key column has here; its getter
        /// turns null into 0.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(POHeader), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(POHeader), "Address2", typeof(string), true, false, false);
        /// <summary>
        /// CancelDate, ModifyDate and OrderDateTime are nullable, so code reading them handles null
        /// before any date arithmetic.
        /// </summary>
        public static readonly EntityColumn CancelDateEntityColumn = new EntityColumn(typeof(POHeader), "CancelDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(POHeader), "CityStateZip", typeof(string), true, false, false);
        /// <summary>
        /// CompanyCode is a long while LocationId is a string, matching the pair that
        /// ModelSql.NextDocNum takes as its two args.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(POHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ConfirmationNumEntityColumn = new EntityColumn(typeof(POHeader), "ConfirmationNum", typeof(string), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(POHeader), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn FobEntityColumn = new EntityColumn(typeof(POHeader), "Fob", typeof(string), true, false, false);
        /// <summary>
        /// Freight, ItemCost and Total are separate stored columns; no code here adds Freight and
        /// ItemCost into Total, and each setter changes only its own column.
        /// </summary>
        public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(POHeader), "Freight", typeof(decimal), true, false, false);
        /// <summary>
        /// Inactive is a nullable bool, so, unlike the print flags on PODetail, a null reads as
        /// null rather than false, and Inactive == true is false for it.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(POHeader), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn ItemCostEntityColumn = new EntityColumn(typeof(POHeader), "ItemCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(POHeader), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(POHeader), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OrderDateTimeEntityColumn = new EntityColumn(typeof(POHeader), "OrderDateTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PoMessageEntityColumn = new EntityColumn(typeof(POHeader), "PoMessage", typeof(string), true, false, false);
        /// <summary>
        /// PONum is the one data column built with flags false, false, false.
        /// </summary>
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(POHeader), "PONum", typeof(long), false, false, false);
        /// <summary>
        /// PoNumFull is a separate string column; nothing here builds it from PONum, so the two can
        /// disagree if only one is set.
        /// </summary>
        public static readonly EntityColumn PoNumFullEntityColumn = new EntityColumn(typeof(POHeader), "PoNumFull", typeof(string), true, false, false);
        /// <summary>
        /// QtyDue and QtyDuePerc are stored values; this class computes neither from the PODetails
        /// lines.
        /// </summary>
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(POHeader), "QtyDue", typeof(decimal), true, false, false);
        public static readonly EntityColumn QtyDuePercEntityColumn = new EntityColumn(typeof(POHeader), "QtyDuePerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn SOFromTextEntityColumn = new EntityColumn(typeof(POHeader), "SOFromText", typeof(string), true, false, false);
        /// <summary>
        /// SOId, SONum and SOFromText are separate columns; the SOHeader property reads the parent
        /// through its relation, not by looking SOId up here.
        /// </summary>
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(POHeader), "SOId", typeof(long), true, false, false);
        public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(POHeader), "SONum", typeof(string), true, false, false);
        public static readonly EntityColumn StationNameEntityColumn = new EntityColumn(typeof(POHeader), "StationName", typeof(string), true, false, false);
        /// <summary>
        /// Status is plain text as far as this class goes, and no value is checked when it is set.
        /// </summary>
        public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(POHeader), "Status", typeof(string), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(POHeader), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn TermsEntityColumn = new EntityColumn(typeof(POHeader), "Terms", typeof(string), true, false, false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(POHeader), "Total", typeof(decimal), true, false, false);
        /// <summary>
        /// The vendor text columns belong to this row and are separate from the Vendor parent's own
        /// data.
        /// </summary>
        public static readonly EntityColumn VendorAddress1EntityColumn = new EntityColumn(typeof(POHeader), "VendorAddress1", typeof(string), true, false, false);
        public static readonly EntityColumn VendorAddress2EntityColumn = new EntityColumn(typeof(POHeader), "VendorAddress2", typeof(string), true, false, false);
        public static readonly EntityColumn VendorBillingTermsEntityColumn = new EntityColumn(typeof(POHeader), "VendorBillingTerms", typeof(string), true, false, false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(POHeader), "VendorCode", typeof(string), true, false, false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(POHeader), "VendorName", typeof(string), true, false, false);
        public static readonly EntityColumn VendorPhoneEntityColumn = new EntityColumn(typeof(POHeader), "VendorPhone", typeof(string), true, false, false);
        /// <summary>
        /// AddressId sits beside Address1, Address2 and CityStateZip; the Addresses parent is
        /// reached through a relation, and the text columns are not filled from it here.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(POHeader), "AddressId", typeof(long), true, false, false);
        /// <summary>
        /// CombinedPOId is a nullable long, and the POHeader property below reads a header of this
        /// same type through the POHeader_POHeader relation.
        /// </summary>
        public static readonly EntityColumn CombinedPOIdEntityColumn = new EntityColumn(typeof(POHeader), "CombinedPOId", typeof(long), true, false, false);
        /// <summary>
        /// Each getter casts the boxed value to its declared type, so a value of another type
        /// stored in a column fails at read time, not when it is set.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual DateTime? CancelDate { get { return (DateTime?)GetColumnValue(CancelDateEntityColumn); } set { SetColumnValue(CancelDateEntityColumn, value); } }
        public virtual string CityStateZip { get { return (string)GetColumnValue(CityStateZipEntityColumn); } set { SetColumnValue(CityStateZipEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string ConfirmationNum { get { return (string)GetColumnValue(ConfirmationNumEntityColumn); } set { SetColumnValue(ConfirmationNumEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string Fob { get { return (string)GetColumnValue(FobEntityColumn); } set { SetColumnValue(FobEntityColumn, value); } }
        public virtual decimal? Freight { get { return (decimal?)GetColumnValue(FreightEntityColumn); } set { SetColumnValue(FreightEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual decimal? ItemCost { get { return (decimal?)GetColumnValue(ItemCostEntityColumn); } set { SetColumnValue(ItemCostEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual DateTime? OrderDateTime { get { return (DateTime?)GetColumnValue(OrderDateTimeEntityColumn); } set { SetColumnValue(OrderDateTimeEntityColumn, value); } }
        public virtual string PoMessage { get { return (string)GetColumnValue(PoMessageEntityColumn); } set { SetColumnValue(PoMessageEntityColumn, value); } }
        /// <summary>
        /// Non-nullable, unlike PoNumFull and the other number columns, so a row with no PONum
        /// value still reads as 0.
        /// </summary>
        public virtual long PONum { get { return (long)(GetColumnValue(PONumEntityColumn) ?? 0L); } set { SetColumnValue(PONumEntityColumn, value); } }
        public virtual string PoNumFull { get { return (string)GetColumnValue(PoNumFullEntityColumn); } set { SetColumnValue(PoNumFullEntityColumn, value); } }
        public virtual decimal? QtyDue { get { return (decimal?)GetColumnValue(QtyDueEntityColumn); } set { SetColumnValue(QtyDueEntityColumn, value); } }
        public virtual decimal? QtyDuePerc { get { return (decimal?)GetColumnValue(QtyDuePercEntityColumn); } set { SetColumnValue(QtyDuePercEntityColumn, value); } }
        public virtual string SOFromText { get { return (string)GetColumnValue(SOFromTextEntityColumn); } set { SetColumnValue(SOFromTextEntityColumn, value); } }
        public virtual long? SOId { get { return (long?)GetColumnValue(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual string SONum { get { return (string)GetColumnValue(SONumEntityColumn); } set { SetColumnValue(SONumEntityColumn, value); } }
        public virtual string StationName { get { return (string)GetColumnValue(StationNameEntityColumn); } set { SetColumnValue(StationNameEntityColumn, value); } }
        public virtual string Status { get { return (string)GetColumnValue(StatusEntityColumn); } set { SetColumnValue(StatusEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string Terms { get { return (string)GetColumnValue(TermsEntityColumn); } set { SetColumnValue(TermsEntityColumn, value); } }
        public virtual decimal? Total { get { return (decimal?)GetColumnValue(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        public virtual string VendorAddress1 { get { return (string)GetColumnValue(VendorAddress1EntityColumn); } set { SetColumnValue(VendorAddress1EntityColumn, value); } }
        public virtual string VendorAddress2 { get { return (string)GetColumnValue(VendorAddress2EntityColumn); } set { SetColumnValue(VendorAddress2EntityColumn, value); } }
        public virtual string VendorBillingTerms { get { return (string)GetColumnValue(VendorBillingTermsEntityColumn); } set { SetColumnValue(VendorBillingTermsEntityColumn, value); } }
        public virtual string VendorCode { get { return (string)GetColumnValue(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public virtual string VendorName { get { return (string)GetColumnValue(VendorNameEntityColumn); } set { SetColumnValue(VendorNameEntityColumn, value); } }
        public virtual string VendorPhone { get { return (string)GetColumnValue(VendorPhoneEntityColumn); } set { SetColumnValue(VendorPhoneEntityColumn, value); } }
        public virtual long? AddressId { get { return (long?)GetColumnValue(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual long? CombinedPOId { get { return (long?)GetColumnValue(CombinedPOIdEntityColumn); } set { SetColumnValue(CombinedPOIdEntityColumn, value); } }
        /// <summary>
        /// Each navigation property calls GetParent again on every read, and nothing is cached in
        /// this class.
        /// </summary>
        public virtual SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_POHeader); } }
        public virtual Vendor Vendor { get { return GetParent<Vendor>(EntityRelations.Vendor_POHeader); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_POHeader); } }
        /// <summary>
        /// CompanyLocation and Addresses also make one GetParent call per read. What comes back
        /// when the relation finds no row is decided by the base class, so check it before reading
        /// its fields.
        /// </summary>
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_POHeader); } }
        public virtual Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_POHeader); } }
        /// <summary>
        /// PODetails and ReceivingHeaders come from GetChildren as read-only lists, so rows are not
        /// added or removed through them.
        /// </summary>
        public virtual ReadOnlyEntityList<PODetail> PODetails { get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail); } }
        public virtual ReadOnlyEntityList<ReceivingHeader> ReceivingHeaders { get { return GetChildren<ReceivingHeader>(EntityRelations.POHeader_ReceivingHeader); } }
        /// <summary>
        /// A header can point at another header of its own type; following this property again from
        /// the result walks that link one row per read.
        /// </summary>
        public virtual POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_POHeader); } }
    }

    public partial class POHeader : POHeaderDataRow
    {
        /// <summary>
        /// Only forwards the row builder; every column and relation member of this entity lives in
        /// POHeaderDataRow.
        /// </summary>
        public POHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class POHeaderDT
    {
        /// <summary>
        /// Returns typeof(POHeader), the same pattern as PODetailDT.GetMapping.
        /// </summary>
        public static Type GetMapping() { return typeof(POHeader); }
    }
}
