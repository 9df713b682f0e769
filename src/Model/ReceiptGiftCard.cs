/*
 * Maps one gift card transaction row to typed properties and provides a factory that creates such
 * a row inside a persistence manager. Each property reads and writes its column through
 * GetColumnValue and SetColumnValue, using the static EntityColumn descriptors as keys.
 * ReceiptTender finds the owning tender row through a named relation. Create is the path for new
 * rows: it obtains an entity from the manager, generates its Id, fills the columns, stamps the
 * time and attaches the entity.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptGiftCardDataRow : Entity
    {
        /// <summary>
        /// The DataRowBuilder goes straight to the base entity. As with any data row, user code
        /// does not build one, so new rows come from pm.CreateEntity, as in Create, and are not
        /// made with new.
        /// </summary>
        protected ReceiptGiftCardDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here whose first flag is false. It is also the only non-nullable
        /// property, which returns 0 while the column holds null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AuthAmountEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "AuthAmount", typeof(decimal), true, false, false);
        public static readonly EntityColumn AuthorizationCodeEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "AuthorizationCode", typeof(string), true, false, false);
        public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "Balance", typeof(decimal), true, false, false);
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "InvoiceNum", typeof(string), true, false, false);
        public static readonly EntityColumn MaskedCardNumEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "MaskedCardNum", typeof(string), true, false, false);
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "ReceiptDetailId", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiptTenderIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "ReceiptTenderId", typeof(long), true, false, false);
        public static readonly EntityColumn TransIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "TransId", typeof(string), true, false, false);
        public static readonly EntityColumn TransTimeEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "TransTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn VoidedEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "Voided", typeof(bool), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? AuthAmount { get { return (decimal?)GetColumnValue(AuthAmountEntityColumn); } set { SetColumnValue(AuthAmountEntityColumn, value); } }
        public virtual string AuthorizationCode { get { return (string)GetColumnValue(AuthorizationCodeEntityColumn); } set { SetColumnValue(AuthorizationCodeEntityColumn, value); } }
        public virtual decimal? Balance { get { return (decimal?)GetColumnValue(BalanceEntityColumn); } set { SetColumnValue(BalanceEntityColumn, value); } }
        public virtual string InvoiceNum { get { return (string)GetColumnValue(InvoiceNumEntityColumn); } set { SetColumnValue(InvoiceNumEntityColumn, value); } }
        public virtual string MaskedCardNum { get { return (string)GetColumnValue(MaskedCardNumEntityColumn); } set { SetColumnValue(MaskedCardNumEntityColumn, value); } }
        public virtual long? ReceiptDetailId { get { return (long?)GetColumnValue(ReceiptDetailIdEntityColumn); } set { SetColumnValue(ReceiptDetailIdEntityColumn, value); } }
        public virtual long? ReceiptTenderId { get { return (long?)GetColumnValue(ReceiptTenderIdEntityColumn); } set { SetColumnValue(ReceiptTenderIdEntityColumn, value); } }
        public virtual string TransId { get { return (string)GetColumnValue(TransIdEntityColumn); } set { SetColumnValue(TransIdEntityColumn, value); } }
        public virtual DateTime? TransTime { get { return (DateTime?)GetColumnValue(TransTimeEntityColumn); } set { SetColumnValue(TransTimeEntityColumn, value); } }
        public virtual bool? Voided { get { return (bool?)GetColumnValue(VoidedEntityColumn); } set { SetColumnValue(VoidedEntityColumn, value); } }
        /// <summary>
        /// This is a read-only parent lookup through the ReceiptTender_ReceiptGiftCard relation. It
        /// has no setter, so the link cannot be changed through this property.
        /// </summary>
        public virtual ReceiptTender ReceiptTender { get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_ReceiptGiftCard); } }
    }

    public partial class ReceiptGiftCard : ReceiptGiftCardDataRow
    {
        public ReceiptGiftCard(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }

        // the gift card's charge for a receipt line (activation, added value) or a receipt tender, as the processor approved it
        public static ReceiptGiftCard Create(PersistenceManager pm, long? receiptDetailId, long? receiptTenderId, string maskedCardNum, string authorizationCode, string invoiceNum, string transId, decimal? authAmount, decimal? balance)
        {
            var e = pm.CreateEntity<ReceiptGiftCard>();
            // The Id is generated before any other column is set and before AddToManager, so the
            // row already carries its key when it joins the manager.
            pm.GenerateId(e, IdEntityColumn);
            // Both link ids are stored exactly as passed. Nothing here requires one of them to be
            // set or stops both from being set.
            e.ReceiptDetailId = receiptDetailId;
            e.ReceiptTenderId = receiptTenderId;
            e.MaskedCardNum = maskedCardNum;
            e.AuthorizationCode = authorizationCode;
            e.InvoiceNum = invoiceNum;
            e.TransId = transId;
            e.AuthAmount = authAmount;
            e.Balance = balance;
            // TransTime comes from the local clock of the machine running Create, taken when the
            // row is built. No parameter supplies it.
            e.TransTime = DateTime.Now;
            // A new row always starts with Voided set to false, not null.
            e.Voided = false;
            // AddToManager runs last, after every column is filled, and the same attached entity
            // is returned to the caller.
            e.AddToManager();
            return e;
        }
    }
}
