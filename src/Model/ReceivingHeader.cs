/*
 * Defines the receiving-header entity row, the document-level record of one receiving. It holds
 * the receiving number in long and full text form, location, store and workstation, the linked
 * purchase order, and the vendor's name, code, address, phone and billing terms. It also holds
 * cost and freight totals, a quantity due and its percentage, and the employee and times. The
 * abstract data row wraps each EntityColumn in a virtual typed property and reaches the Vendor,
 * Employee, CompanyLocation and POHeader parents through named relations. It lists its
 * ReceivingDetail lines as read-only children. The concrete class adds only the constructor, and
 * ReceivingHeaderDT returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingHeaderDataRow : Entity
    {
        protected ReceivingHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Every column is registered against the concrete ReceivingHeader type. Only Id passes a
        /// false first flag and becomes a non-nullable long; every other column comes back as a
        /// nullable value or a string.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "Id", typeof(long), false, true, true);
        /// <summary>
        /// Address1 and Address2 are the header's own address lines, kept apart from the vendor
        /// address columns further down.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(ReceivingHeader), "Address1", typeof(string), true, false, false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(ReceivingHeader), "Address2", typeof(string), true, false, false);
        public static readonly EntityColumn ConfirmationNumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ConfirmationNum", typeof(string), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn FOBEntityColumn = new EntityColumn(typeof(ReceivingHeader), "FOB", typeof(string), true, false, false);
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "InvoiceNum", typeof(string), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "LocationId", typeof(string), true, false, false);
        /// <summary>
        /// ModifyDate and ReceiveDateTime are separate DateTime? columns; nothing here sets either
        /// when a field changes.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// POId, POLocationId and PONum are plain columns stored on the header. The POHeader
        /// property below reads the linked order through its relation instead.
        /// </summary>
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "POId", typeof(long), true, false, false);
        public static readonly EntityColumn POLocationIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "POLocationId", typeof(string), true, false, false);
        /// <summary>
        /// PoMessage is free text, stored separately from the PO number and id.
        /// </summary>
        public static readonly EntityColumn PoMessageEntityColumn = new EntityColumn(typeof(ReceivingHeader), "PoMessage", typeof(string), true, false, false);
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "PONum", typeof(long), true, false, false);
        /// <summary>
        /// QtyDue and QtyDuePerc are separate decimal columns; no code here derives the percentage
        /// from QtyDue.
        /// </summary>
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(ReceivingHeader), "QtyDue", typeof(decimal), true, false, false);
        public static readonly EntityColumn QtyDuePercEntityColumn = new EntityColumn(typeof(ReceivingHeader), "QtyDuePerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ReceiveDateTime", typeof(DateTime), true, false, false);
        /// <summary>
        /// ReceivingNum holds the number as long?, while ReceivingNumFull is a separate string
        /// column; setting one does not update the other.
        /// </summary>
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ReceivingNum", typeof(long), true, false, false);
        public static readonly EntityColumn ReceivingNumFullEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ReceivingNumFull", typeof(string), true, false, false);
        /// <summary>
        /// StoreName is a plain string stored on the header; no code here reads it from
        /// CompanyLocation.
        /// </summary>
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "StoreName", typeof(string), true, false, false);
        /// <summary>
        /// TotalCost and TotalFreight are stored as set. Unlike the detail line's ExtCost, no
        /// setter here derives them from the ReceivingDetails lines.
        /// </summary>
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(ReceivingHeader), "TotalCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(ReceivingHeader), "TotalFreight", typeof(decimal), true, false, false);
        /// <summary>
        /// The vendor columns keep name, code, address, phone and billing terms on the header row
        /// itself, apart from the Vendor parent reached through the Vendor property.
        /// </summary>
        public static readonly EntityColumn VendorAddress1EntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorAddress1", typeof(string), true, false, false);
        public static readonly EntityColumn VendorAddress2EntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorAddress2", typeof(string), true, false, false);
        public static readonly EntityColumn VendorBillingTermsEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorBillingTerms", typeof(string), true, false, false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorCode", typeof(string), true, false, false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorName", typeof(string), true, false, false);
        public static readonly EntityColumn VendorPhoneEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorPhone", typeof(string), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "WkstName", typeof(string), true, false, false);
        /// <summary>
        /// An unset Id reads as 0 through the null-coalescing fallback; every other getter returns
        /// null when its value is absent.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Address1 { get { return (string)GetColumnValue(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return (string)GetColumnValue(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual string ConfirmationNum { get { return (string)GetColumnValue(ConfirmationNumEntityColumn); } set { SetColumnValue(ConfirmationNumEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string FOB { get { return (string)GetColumnValue(FOBEntityColumn); } set { SetColumnValue(FOBEntityColumn, value); } }
        public virtual string InvoiceNum { get { return (string)GetColumnValue(InvoiceNumEntityColumn); } set { SetColumnValue(InvoiceNumEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? POId { get { return (long?)GetColumnValue(POIdEntityColumn); } set { SetColumnValue(POIdEntityColumn, value); } }
        public virtual string POLocationId { get { return (string)GetColumnValue(POLocationIdEntityColumn); } set { SetColumnValue(POLocationIdEntityColumn, value); } }
        public virtual string PoMessage { get { return (string)GetColumnValue(PoMessageEntityColumn); } set { SetColumnValue(PoMessageEntityColumn, value); } }
        public virtual long? PONum { get { return (long?)GetColumnValue(PONumEntityColumn); } set { SetColumnValue(PONumEntityColumn, value); } }
        public virtual decimal? QtyDue { get { return (decimal?)GetColumnValue(QtyDueEntityColumn); } set { SetColumnValue(QtyDueEntityColumn, value); } }
        public virtual decimal? QtyDuePerc { get { return (decimal?)GetColumnValue(QtyDuePercEntityColumn); } set { SetColumnValue(QtyDuePercEntityColumn, value); } }
        public virtual DateTime? ReceiveDateTime { get { return (DateTime?)GetColumnValue(ReceiveDateTimeEntityColumn); } set { SetColumnValue(ReceiveDateTimeEntityColumn, value); } }
        public virtual long? ReceivingNum { get { return (long?)GetColumnValue(ReceivingNumEntityColumn); } set { SetColumnValue(ReceivingNumEntityColumn, value); } }
        public virtual string ReceivingNumFull { get { return (string)GetColumnValue(ReceivingNumFullEntityColumn); } set { SetColumnValue(ReceivingNumFullEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        /// <summary>
        /// The decimal totals read null until set, and decimal keeps the currency values exact.
        /// </summary>
        public virtual decimal? TotalCost { get { return (decimal?)GetColumnValue(TotalCostEntityColumn); } set { SetColumnValue(TotalCostEntityColumn, value); } }
        public virtual decimal? TotalFreight { get { return (decimal?)GetColumnValue(TotalFreightEntityColumn); } set { SetColumnValue(TotalFreightEntityColumn, value); } }
        public virtual string VendorAddress1 { get { return (string)GetColumnValue(VendorAddress1EntityColumn); } set { SetColumnValue(VendorAddress1EntityColumn, value); } }
        public virtual string VendorAddress2 { get { return (string)GetColumnValue(VendorAddress2EntityColumn); } set { SetColumnValue(VendorAddress2EntityColumn, value); } }
        public virtual string VendorBillingTerms { get { return (string)GetColumnValue(VendorBillingTermsEntityColumn); } set { SetColumnValue(VendorBillingTermsEntityColumn, value); } }
        public virtual string VendorCode { get { return (string)GetColumnValue(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public virtual string VendorName { get { return (string)GetColumnValue(VendorNameEntityColumn); } set { SetColumnValue(VendorNameEntityColumn, value); } }
        public virtual string VendorPhone { get { return (string)GetColumnValue(VendorPhoneEntityColumn); } set { SetColumnValue(VendorPhoneEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// The four parent properties are read-only; each follows one named relation through
        /// GetParent, and none has a setter.
        /// </summary>
        public virtual Vendor Vendor { get { return GetParent<Vendor>(EntityRelations.Vendor_ReceivingHeader); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceivingHeader); } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceivingHeader); } }
        public virtual POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_ReceivingHeader); } }
        /// <summary>
        /// The detail lines come back from GetChildren as a ReadOnlyEntityList, so lines can be
        /// read here but not added or removed through this property. Each line's ExtCost is kept
        /// current by that line's own setters.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceivingDetail> ReceivingDetails { get { return GetChildren<ReceivingDetail>(EntityRelations.ReceivingHeader_ReceivingDetail); } }
    }

    public partial class ReceivingHeader : ReceivingHeaderDataRow
    {
        /// <summary>
        /// Unlike the receipt entities, this class adds no Create factory and no overrides; it only
        /// passes the row builder to the data row.
        /// </summary>
        public ReceivingHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    /// <summary>
    /// GetMapping returns the ReceivingHeader entity type for the DT name.
    /// </summary>
    public static class ReceivingHeaderDT
    {
        public static Type GetMapping() { return typeof(ReceivingHeader); }
    }
}
