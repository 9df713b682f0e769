/*
 * Maps one gift card charge row that holds an approval code and a masked card number and ties a
 * GiftCardTender to a ReceiptTender through their ids. Properties only read and write columns, and
 * GiftCardTender and ReceiptTender return the two parent rows through EntityRelations. This row's
 * tender column is GiftCardTenderId, while ReceiptCharge names a gift card tender through
 * GCTenderId.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardChargeDataRow : Entity
    {
        protected GiftCardChargeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardCharge), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(GiftCardCharge), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn GiftCardTenderIdEntityColumn = new EntityColumn(typeof(GiftCardCharge), "GiftCardTenderId", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiptTenderIdEntityColumn = new EntityColumn(typeof(GiftCardCharge), "ReceiptTenderId", typeof(long), true, false, false);
        public static readonly EntityColumn ApprovalCodeEntityColumn = new EntityColumn(typeof(GiftCardCharge), "ApprovalCode", typeof(string), true, false, false);
        public static readonly EntityColumn MaskedCardNumberEntityColumn = new EntityColumn(typeof(GiftCardCharge), "MaskedCardNumber", typeof(string), true, false, false);
        /// <summary>
        /// Id reads as 0 when its column is null; the other getters return null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// GiftCardTenderId and ReceiptTenderId are both nullable longs, so either can be left
        /// unset on its own.
        /// </summary>
        public virtual long? GiftCardTenderId { get { return (long?)GetColumnValue(GiftCardTenderIdEntityColumn); } set { SetColumnValue(GiftCardTenderIdEntityColumn, value); } }
        public virtual long? ReceiptTenderId { get { return (long?)GetColumnValue(ReceiptTenderIdEntityColumn); } set { SetColumnValue(ReceiptTenderIdEntityColumn, value); } }
        /// <summary>
        /// ApprovalCode and MaskedCardNumber are plain strings stored exactly as set; these
        /// properties apply no formatting.
        /// </summary>
        public virtual string ApprovalCode { get { return (string)GetColumnValue(ApprovalCodeEntityColumn); } set { SetColumnValue(ApprovalCodeEntityColumn, value); } }
        public virtual string MaskedCardNumber { get { return (string)GetColumnValue(MaskedCardNumberEntityColumn); } set { SetColumnValue(MaskedCardNumberEntityColumn, value); } }
        /// <summary>
        /// Each parent has its own relation, GiftCardTender_GiftCardCharge and
        /// ReceiptTender_GiftCardCharge, so the two lookups don't depend on each other.
        /// </summary>
        public virtual GiftCardTender GiftCardTender { get { return GetParent<GiftCardTender>(EntityRelations.GiftCardTender_GiftCardCharge); } }
        public virtual ReceiptTender ReceiptTender { get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_GiftCardCharge); } }
    }

    public partial class GiftCardCharge : GiftCardChargeDataRow
    {
        public GiftCardCharge(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
