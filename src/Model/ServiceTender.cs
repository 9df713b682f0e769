/*
 * Defines the tender entity tied to a service header. Each row holds an amount, tender id and
 * type, employee, location, company code, time stamp, offline card type and a voided flag.
 * Properties read and write EntityColumn values on the base Entity. ServiceHeader and Employee
 * resolve parents, and ReceiptCharges lists children, through named relations.
 * ServiceTender.Create builds a row with a generated key, fills in the caller's values and
 * registers it with the PersistenceManager.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceTenderDataRow : Entity
    {
        protected ServiceTenderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceTender), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ServiceTender), "Amount", typeof(decimal), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceTender), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceTender), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// IsVoided is the only non-Id column here whose first flag is false, and the only one
        /// exposed as a plain bool.
        /// </summary>
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(ServiceTender), "IsVoided", typeof(bool), false, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceTender), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(ServiceTender), "OfflineCardType", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceTender), "ServiceHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ServiceTender), "TenderId", typeof(long), true, false, false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(ServiceTender), "TenderType", typeof(string), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ServiceTender), "TimeStamp", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// A null IsVoided reads as false via the ?? fallback. Create never sets this column, so a
        /// newly created tender reports not voided.
        /// </summary>
        public virtual bool IsVoided { get { return (bool)(GetColumnValue(IsVoidedEntityColumn) ?? false); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string OfflineCardType { get { return (string)GetColumnValue(OfflineCardTypeEntityColumn); } set { SetColumnValue(OfflineCardTypeEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return (long?)GetColumnValue(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long? TenderId { get { return (long?)GetColumnValue(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return (string)GetColumnValue(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// Returns this tender's ReceiptCharge children through the ServiceTender_ReceiptCharge
        /// relation, typed as a ReadOnlyEntityList.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.ServiceTender_ReceiptCharge); } }
        public virtual ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceTender); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ServiceTender); } }
    }

    public partial class ServiceTender : ServiceTenderDataRow
    {
        public ServiceTender(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// amount and serviceHeaderId are non-nullable here, so every tender made this way has an
        /// amount and a header link, even though both columns allow null. timeStamp comes from the
        /// caller rather than the clock. IsVoided and OfflineCardType are left unset.
        /// </summary>
        public static ServiceTender Create(PersistenceManager pm, decimal amount, long? companyCode, long? employeeId, string locationId, long serviceHeaderId, long? tenderId, string tenderType, DateTime timeStamp)
        {
            var e = pm.CreateEntity<ServiceTender>();
            // The key is generated before AddToManager, so the row enters the manager already
            // keyed.
            pm.GenerateId(e, IdEntityColumn);
            e.Amount = amount;
            e.CompanyCode = companyCode;
            e.EmployeeId = employeeId;
            e.LocationId = locationId;
            e.ServiceHeaderId = serviceHeaderId;
            e.TenderId = tenderId;
            e.TenderType = tenderType;
            // Values are stored exactly as given. For example, Create(pm, 25.00m, 1, 7, "A", 100,
            // 2, "X", t) yields Amount 25.00, ServiceHeaderId 100 and TimeStamp t, with nothing
            // rounded or converted.
            e.TimeStamp = timeStamp;
            e.AddToManager();
            return e;
        }
    }

    public static class ServiceTenderDT
    {
        /// <summary>
        /// Returns the ServiceTender type for callers that need the entity type at run time.
        /// </summary>
        public static Type GetMapping() { return typeof(ServiceTender); }
    }
}
