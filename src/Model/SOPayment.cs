/*
 * Describes a payment record as an IdeaBlade entity row and adds a factory for new payments. An
 * abstract base declares one static EntityColumn descriptor per column. Each property reads or
 * writes its value by passing that descriptor to GetColumnValue or SetColumnValue, so the row
 * holds the state and no fields do. Two read-only properties reach child ReceiptCharge rows and
 * the parent SOHeader through named relations. Create asks a PersistenceManager for an entity,
 * gives it an Id, fills and timestamps it, and only then adds it to the manager.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SOPaymentDataRow : Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder passed through unchanged, so instances come from
        /// the data layer rather than from a plain new.
        /// </summary>
        protected SOPaymentDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Only Id is declared with the flags false, true, true; every other column here uses true,
        /// false, false and is exposed as a nullable property or string.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOPayment), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(SOPayment), "Amount", typeof(decimal), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOPayment), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SOPayment), "CreateDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(SOPayment), "IsVoided", typeof(bool), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOPayment), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SOPayment), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(SOPayment), "OfflineCardType", typeof(string), true, false, false);
        public static readonly EntityColumn PaymentDateEntityColumn = new EntityColumn(typeof(SOPayment), "PaymentDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(SOPayment), "SOId", typeof(long), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(SOPayment), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(SOPayment), "TenderId", typeof(long), true, false, false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(SOPayment), "TenderType", typeof(string), true, false, false);
        /// <summary>
        /// The ?? 0L turns a null column value into 0 before the unboxing cast, which would
        /// otherwise throw on null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Unboxing to a nullable type passes null through, but a stored value must be boxed as
        /// exactly the declared type, so Amount must hold a decimal and CompanyCode, SOId and
        /// TenderId a long, not an int.
        /// </summary>
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? CreateDate { get { return (DateTime?)GetColumnValue(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual bool? IsVoided { get { return (bool?)GetColumnValue(IsVoidedEntityColumn); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string OfflineCardType { get { return (string)GetColumnValue(OfflineCardTypeEntityColumn); } set { SetColumnValue(OfflineCardTypeEntityColumn, value); } }
        public virtual DateTime? PaymentDate { get { return (DateTime?)GetColumnValue(PaymentDateEntityColumn); } set { SetColumnValue(PaymentDateEntityColumn, value); } }
        public virtual long? SOId { get { return (long?)GetColumnValue(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual long? TenderId { get { return (long?)GetColumnValue(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return (string)GetColumnValue(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        /// <summary>
        /// The children are looked up through the SOPayment_ReceiptCharge relation on every read,
        /// and the list is read-only, so charges are not added through it.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.SOPayment_ReceiptCharge); } }
        /// <summary>
        /// The parent is resolved through the SOHeader_SOPayment relation, not by reading SOId in
        /// this property.
        /// </summary>
        public virtual SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_SOPayment); } }
    }

    public partial class SOPayment : SOPaymentDataRow
    {
        public SOPayment(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// isVoided is an int flag: 0 stores IsVoided = false and any other value, such as 1 or 2,
        /// stores true. StoreName and OfflineCardType are not set here.
        /// </summary>
        public static SOPayment Create(PersistenceManager pm, decimal amount, long? companyCode, string locationId, long? soId, long? tenderId, string tenderType, int isVoided)
        {
            var e = pm.CreateEntity<SOPayment>();
            // The Id is generated straight after creation, so the row has its key before any other
            // column is filled or the row is attached.
            pm.GenerateId(e, IdEntityColumn);
            e.Amount = amount;
            e.CompanyCode = companyCode;
            e.LocationId = locationId;
            e.SOId = soId;
            e.TenderId = tenderId;
            e.TenderType = tenderType;
            e.IsVoided = isVoided != 0;
            // Each DateTime.Now call is separate, so PaymentDate, CreateDate and ModifyDate can
            // differ by a few ticks.
            e.PaymentDate = DateTime.Now;
            e.CreateDate = DateTime.Now;
            e.ModifyDate = DateTime.Now;
            // The entity is added to the manager only after all columns are set, and the same
            // instance is returned.
            e.AddToManager();
            return e;
        }
    }

    public static class SOPaymentDT
    {
        /// <summary>
        /// Returns typeof(SOPayment) for callers that need the entity type behind this mapping.
        /// </summary>
        public static Type GetMapping() { return typeof(SOPayment); }
    }
}
