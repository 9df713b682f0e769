/*
 * Binds a card-charge row to typed properties: amount, approval and transaction codes, masked card
 * data, terminal and merchant identifiers, reader response fields, timestamps, a voided flag, and
 * ids of related tenders and payments. Navigation properties resolve five parent rows and a list
 * of EpsSignature children through named relations. The Create factories build new charges: they
 * allocate an id, fill company and location, and stamp local and UTC times. Adding the entity to
 * the persistence manager is their last step.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptChargeDataRow : Entity
    {
        /// <summary>
        /// The row builder is passed straight to the base. System.Data gives callers no public
        /// DataRowBuilder constructor, so new rows come through pm.CreateEntity, as in Create.
        /// </summary>
        protected ReceiptChargeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Each descriptor is static, shared by all rows, and names the concrete ReceiptCharge
        /// type. The first flag is false only for Id and Amount. Those two are exactly the
        /// properties below that are exposed as non-nullable types with a fallback default.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AcqRefDataEntityColumn = new EntityColumn(typeof(ReceiptCharge), "AcqRefData", typeof(string), true, false, false);
        public static readonly EntityColumn AIDEntityColumn = new EntityColumn(typeof(ReceiptCharge), "AID", typeof(string), true, false, false);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Amount", typeof(decimal), false, false, false);
        public static readonly EntityColumn AppLabelEntityColumn = new EntityColumn(typeof(ReceiptCharge), "AppLabel", typeof(string), true, false, false);
        public static readonly EntityColumn ApprovalCodeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ApprovalCode", typeof(string), true, false, false);
        public static readonly EntityColumn ARCEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ARC", typeof(string), true, false, false);
        public static readonly EntityColumn CardHolderNameEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CardHolderName", typeof(string), true, false, false);
        public static readonly EntityColumn CardLast4EntityColumn = new EntityColumn(typeof(ReceiptCharge), "CardLast4", typeof(string), true, false, false);
        public static readonly EntityColumn CardTypeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CardType", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CVMEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CVM", typeof(string), true, false, false);
        /// <summary>
        /// Date and Time are plain strings kept apart from the DateTime TimeStamp columns. Neither
        /// factory writes them, so their format is whatever the caller that fills them uses.
        /// </summary>
        public static readonly EntityColumn DateEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Date", typeof(string), true, false, false);
        public static readonly EntityColumn EntryMethodEntityColumn = new EntityColumn(typeof(ReceiptCharge), "EntryMethod", typeof(string), true, false, false);
        public static readonly EntityColumn GCTenderIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "GCTenderId", typeof(long), true, false, false);
        public static readonly EntityColumn IADEntityColumn = new EntityColumn(typeof(ReceiptCharge), "IAD", typeof(string), true, false, false);
        public static readonly EntityColumn InvoiceNumberEntityColumn = new EntityColumn(typeof(ReceiptCharge), "InvoiceNumber", typeof(string), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn MaskedCardNumberEntityColumn = new EntityColumn(typeof(ReceiptCharge), "MaskedCardNumber", typeof(string), true, false, false);
        public static readonly EntityColumn MerchantIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "MerchantId", typeof(string), true, false, false);
        public static readonly EntityColumn ProcessDataEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ProcessData", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceTenderIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ServiceTenderId", typeof(long), true, false, false);
        public static readonly EntityColumn SOPaymentIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "SOPaymentId", typeof(long), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptCharge), "StoreName", typeof(string), true, false, false);
        /// <summary>
        /// TenderID is the only tender reference the seven-argument Create fills. GCTenderId,
        /// ServiceTenderId and SOPaymentId stay unset unless a caller assigns them.
        /// </summary>
        public static readonly EntityColumn TenderIDEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TenderID", typeof(long), true, false, false);
        public static readonly EntityColumn TerminalIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TerminalId", typeof(string), true, false, false);
        public static readonly EntityColumn TextResponseEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TextResponse", typeof(string), true, false, false);
        public static readonly EntityColumn TimeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Time", typeof(string), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TimeStampUTCEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TimeStampUTC", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TokenEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Token", typeof(string), true, false, false);
        public static readonly EntityColumn TransNumEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TransNum", typeof(string), true, false, false);
        public static readonly EntityColumn TSIEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TSI", typeof(string), true, false, false);
        public static readonly EntityColumn TVREntityColumn = new EntityColumn(typeof(ReceiptCharge), "TVR", typeof(string), true, false, false);
        public static readonly EntityColumn VoidedEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Voided", typeof(bool), true, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptCharge), "WkstName", typeof(string), true, false, false);
        /// <summary>
        /// A null Id reads as 0, so a row whose id was never generated looks the same here as one
        /// holding id 0.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string AcqRefData { get { return (string)GetColumnValue(AcqRefDataEntityColumn); } set { SetColumnValue(AcqRefDataEntityColumn, value); } }
        public virtual string AID { get { return (string)GetColumnValue(AIDEntityColumn); } set { SetColumnValue(AIDEntityColumn, value); } }
        /// <summary>
        /// Neither factory assigns Amount. A null stored here reads as 0m rather than throwing, the
        /// same as an explicit zero.
        /// </summary>
        public virtual decimal Amount { get { return (decimal)(GetColumnValue(AmountEntityColumn) ?? 0m); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string AppLabel { get { return (string)GetColumnValue(AppLabelEntityColumn); } set { SetColumnValue(AppLabelEntityColumn, value); } }
        public virtual string ApprovalCode { get { return (string)GetColumnValue(ApprovalCodeEntityColumn); } set { SetColumnValue(ApprovalCodeEntityColumn, value); } }
        public virtual string ARC { get { return (string)GetColumnValue(ARCEntityColumn); } set { SetColumnValue(ARCEntityColumn, value); } }
        public virtual string CardHolderName { get { return (string)GetColumnValue(CardHolderNameEntityColumn); } set { SetColumnValue(CardHolderNameEntityColumn, value); } }
        public virtual string CardLast4 { get { return (string)GetColumnValue(CardLast4EntityColumn); } set { SetColumnValue(CardLast4EntityColumn, value); } }
        public virtual string CardType { get { return (string)GetColumnValue(CardTypeEntityColumn); } set { SetColumnValue(CardTypeEntityColumn, value); } }
        /// <summary>
        /// The nullable getters unbox directly, so the stored object must be a boxed long or null.
        /// A boxed int, for example, would make the cast throw InvalidCastException.
        /// </summary>
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CVM { get { return (string)GetColumnValue(CVMEntityColumn); } set { SetColumnValue(CVMEntityColumn, value); } }
        public virtual string Date { get { return (string)GetColumnValue(DateEntityColumn); } set { SetColumnValue(DateEntityColumn, value); } }
        public virtual string EntryMethod { get { return (string)GetColumnValue(EntryMethodEntityColumn); } set { SetColumnValue(EntryMethodEntityColumn, value); } }
        public virtual long? GCTenderId { get { return (long?)GetColumnValue(GCTenderIdEntityColumn); } set { SetColumnValue(GCTenderIdEntityColumn, value); } }
        public virtual string IAD { get { return (string)GetColumnValue(IADEntityColumn); } set { SetColumnValue(IADEntityColumn, value); } }
        public virtual string InvoiceNumber { get { return (string)GetColumnValue(InvoiceNumberEntityColumn); } set { SetColumnValue(InvoiceNumberEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string MaskedCardNumber { get { return (string)GetColumnValue(MaskedCardNumberEntityColumn); } set { SetColumnValue(MaskedCardNumberEntityColumn, value); } }
        public virtual string MerchantId { get { return (string)GetColumnValue(MerchantIdEntityColumn); } set { SetColumnValue(MerchantIdEntityColumn, value); } }
        public virtual string ProcessData { get { return (string)GetColumnValue(ProcessDataEntityColumn); } set { SetColumnValue(ProcessDataEntityColumn, value); } }
        public virtual long? ServiceTenderId { get { return (long?)GetColumnValue(ServiceTenderIdEntityColumn); } set { SetColumnValue(ServiceTenderIdEntityColumn, value); } }
        public virtual long? SOPaymentId { get { return (long?)GetColumnValue(SOPaymentIdEntityColumn); } set { SetColumnValue(SOPaymentIdEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual long? TenderID { get { return (long?)GetColumnValue(TenderIDEntityColumn); } set { SetColumnValue(TenderIDEntityColumn, value); } }
        public virtual string TerminalId { get { return (string)GetColumnValue(TerminalIdEntityColumn); } set { SetColumnValue(TerminalIdEntityColumn, value); } }
        public virtual string TextResponse { get { return (string)GetColumnValue(TextResponseEntityColumn); } set { SetColumnValue(TextResponseEntityColumn, value); } }
        public virtual string Time { get { return (string)GetColumnValue(TimeEntityColumn); } set { SetColumnValue(TimeEntityColumn, value); } }
        /// <summary>
        /// Create sets TimeStamp to local time and TimeStampUTC to universal time. Both are
        /// nullable, so rows from elsewhere may carry either, both or neither.
        /// </summary>
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual DateTime? TimeStampUTC { get { return (DateTime?)GetColumnValue(TimeStampUTCEntityColumn); } set { SetColumnValue(TimeStampUTCEntityColumn, value); } }
        public virtual string Token { get { return (string)GetColumnValue(TokenEntityColumn); } set { SetColumnValue(TokenEntityColumn, value); } }
        public virtual string TransNum { get { return (string)GetColumnValue(TransNumEntityColumn); } set { SetColumnValue(TransNumEntityColumn, value); } }
        public virtual string TSI { get { return (string)GetColumnValue(TSIEntityColumn); } set { SetColumnValue(TSIEntityColumn, value); } }
        public virtual string TVR { get { return (string)GetColumnValue(TVREntityColumn); } set { SetColumnValue(TVREntityColumn, value); } }
        /// <summary>
        /// Voided has three states. With null stored, Voided == true is false, so the charge counts
        /// as not voided, while Voided != false is true, so it counts as voided. Callers must pick
        /// one reading consistently.
        /// </summary>
        public virtual bool? Voided { get { return (bool?)GetColumnValue(VoidedEntityColumn); } set { SetColumnValue(VoidedEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// Each of the five parent accessors looks up its row through its own relation inside the
        /// getter, every time it is read.
        /// </summary>
        public virtual ReceiptTender ReceiptTender { get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_ReceiptCharge); } }
        public virtual SOPayment SOPayment { get { return GetParent<SOPayment>(EntityRelations.SOPayment_ReceiptCharge); } }
        public virtual ServiceTender ServiceTender { get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ReceiptCharge); } }
        public virtual GiftCardTender GiftCardTender { get { return GetParent<GiftCardTender>(EntityRelations.GiftCardTender_ReceiptCharge); } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptCharge); } }
        /// <summary>
        /// The signatures are this charge's children under the ReceiptCharge_EpsSignature relation.
        /// </summary>
        public virtual ReadOnlyEntityList<EpsSignature> EpsSignatures { get { return GetChildren<EpsSignature>(EntityRelations.ReceiptCharge_EpsSignature); } }
    }

    public partial class ReceiptCharge : ReceiptChargeDataRow
    {
        public ReceiptCharge(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a charge in a fixed order: create the entity, generate its Id, fill company,
        /// location and both timestamps, and only then call AddToManager. This way every field the
        /// factory sets is in place before the entity is added.
        /// </summary>
        public static ReceiptCharge Create(PersistenceManager pm, long? companyCode, string locationId)
        {
            var e = pm.CreateEntity<ReceiptCharge>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.LocationId = locationId;
            // The two clock reads are separate calls, so TimeStamp and TimeStampUTC can differ by
            // the time that passed between them, not only by the zone offset. Code comparing them
            // should not expect an exact offset.
            e.TimeStamp = DateTime.Now;
            e.TimeStampUTC = DateTime.UtcNow;
            // The returned entity has already been added, so fields a caller assigns afterwards,
            // such as Amount, are set on an entity the manager already has.
            e.AddToManager();
            return e;
        }

        /// <summary>
        /// Delegates to the three-argument Create for the id, timestamps, company and location,
        /// then copies the five card fields. The parameter order differs from the property order:
        /// tenderId is the fourth argument and cardType the sixth.
        /// </summary>
        public static ReceiptCharge Create(PersistenceManager pm, string maskedCardNumber, string approvalCode, string transNum, long? tenderId, long? companyCode, string cardType, string locationId)
        {
            var e = Create(pm, companyCode, locationId);
            e.MaskedCardNumber = maskedCardNumber;
            e.ApprovalCode = approvalCode;
            e.TransNum = transNum;
            // A null tenderId leaves TenderID null, exactly as if it had never been set.
            e.TenderID = tenderId;
            e.CardType = cardType;
            // These card fields are set after AddToManager has already run inside the other
            // overload.
            return e;
        }
    }

    public static class ReceiptChargeDT
    {
        /// <summary>
        /// Returns the concrete subclass, the same type every descriptor above names.
        /// </summary>
        public static Type GetMapping() { return typeof(ReceiptCharge); }
    }
}
