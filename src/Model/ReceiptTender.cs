/*
 * Defines the receipt-tender entity row, one payment line on a receipt. It holds the amount,
 * tender id and type, check number, offline card type, reason, time and employee, plus the
 * company, location and receipt number it belongs to. The abstract data row wraps each
 * EntityColumn in a typed property. It also exposes the parent ReceiptHeader and Employee and
 * three read-only child lists: charges, gift cards and gift-card charges. The concrete class adds
 * a Create factory, and ReceiptTenderDT returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptTenderDataRow : Entity
    {
        protected ReceiptTenderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Columns bind to the concrete ReceiptTender type. Only Id has a false first flag, and it
        /// alone comes back as a non-nullable property.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptTender), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptTender), "Amount", typeof(decimal), true, false, false);
        public static readonly EntityColumn CheckNumberEntityColumn = new EntityColumn(typeof(ReceiptTender), "CheckNumber", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptTender), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DateTimeEntityColumn = new EntityColumn(typeof(ReceiptTender), "DateTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(ReceiptTender), "OfflineCardType", typeof(string), true, false, false);
        public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(ReceiptTender), "Reason", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptNum", typeof(long), true, false, false);
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderId", typeof(long), true, false, false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderType", typeof(string), true, false, false);
        /// <summary>
        /// An unset Id reads as 0. Amount stays decimal?, so a tender with no amount set reads null
        /// rather than 0.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string CheckNumber { get { return (string)GetColumnValue(CheckNumberEntityColumn); } set { SetColumnValue(CheckNumberEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? DateTime { get { return (DateTime?)GetColumnValue(DateTimeEntityColumn); } set { SetColumnValue(DateTimeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string OfflineCardType { get { return (string)GetColumnValue(OfflineCardTypeEntityColumn); } set { SetColumnValue(OfflineCardTypeEntityColumn, value); } }
        public virtual string Reason { get { return (string)GetColumnValue(ReasonEntityColumn); } set { SetColumnValue(ReasonEntityColumn, value); } }
        public virtual long? ReceiptNum { get { return (long?)GetColumnValue(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual long? TenderId { get { return (long?)GetColumnValue(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return (string)GetColumnValue(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptTender); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptTender); } }
        /// <summary>
        /// Each child list comes from GetChildren over a ReceiptTender_ relation and is a
        /// ReadOnlyEntityList. Charges, gift cards and gift-card charges can be read here but not
        /// added through these properties.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.ReceiptTender_ReceiptCharge); } }
        public virtual ReadOnlyEntityList<ReceiptGiftCard> ReceiptGiftCards { get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptTender_ReceiptGiftCard); } }
        public virtual ReadOnlyEntityList<GiftCardCharge> GiftCardCharges { get { return GetChildren<GiftCardCharge>(EntityRelations.ReceiptTender_GiftCardCharge); } }
    }

    public partial class ReceiptTender : ReceiptTenderDataRow
    {
        public ReceiptTender(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Gets a new row from the manager, generates its Id, copies the arguments, and attaches it
        /// last with AddToManager. A null receiptNum is stored as 0, so Create(pm, 1, "A", null,
        /// now, 5) gives ReceiptNum 0, not null. A null dateTime or employeeId is stored as given.
        /// Amount, TenderId, TenderType and the other text columns stay unset.
        /// </summary>
        public static ReceiptTender Create(PersistenceManager pm, long? companyCode, string locationId, long? receiptNum, DateTime? dateTime, long? employeeId)
        {
            var e = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.LocationId = locationId;
            e.ReceiptNum = receiptNum ?? 0;
            e.DateTime = dateTime;
            e.EmployeeId = employeeId;
            e.AddToManager();
            return e;
        }
    }

    /// <summary>
    /// Maps the tender DT name to the ReceiptTender entity type; GetMapping returns that type and
    /// nothing else.
    /// </summary>
    public static class ReceiptTenderDT
    {
        public static Type GetMapping() { return typeof(ReceiptTender); }
    }
}
