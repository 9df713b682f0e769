/*
 * Maps a gift card header row onto an IdeaBlade Entity. Each static EntityColumn describes one
 * column by its registering type, its name and its CLR type. Each property reads or writes its
 * column through GetColumnValue and SetColumnValue on the underlying data row. The abstract
 * GiftCardHeaderDataRow holds the column map and the accessors, and the partial GiftCardHeader
 * subclass is the concrete type every column is registered against. The navigation properties look
 * up related rows through named relations in EntityRelations each time they are read, and nothing
 * is cached on the entity.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardHeaderDataRow : Entity
    {
        /// <summary>
        /// The constructor is protected, so only a subclass such as GiftCardHeader can pass a
        /// DataRowBuilder up to Entity.
        /// </summary>
        protected GiftCardHeaderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column in this class with the false, true, true flag pattern; every other
        /// column uses true, false, false. All columns name GiftCardHeader, the concrete subclass,
        /// as their type rather than this abstract base.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardHeader), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(GiftCardHeader), "Amount", typeof(decimal), true, false, false);
        public static readonly EntityColumn AuthorizationCodeEntityColumn = new EntityColumn(typeof(GiftCardHeader), "AuthorizationCode", typeof(string), true, false, false);
        public static readonly EntityColumn CardNumberEntityColumn = new EntityColumn(typeof(GiftCardHeader), "CardNumber", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(GiftCardHeader), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(GiftCardHeader), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(GiftCardHeader), "InvoiceNum", typeof(string), true, false, false);
        public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(GiftCardHeader), "SaleDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TransIdEntityColumn = new EntityColumn(typeof(GiftCardHeader), "TransId", typeof(string), true, false, false);
        public static readonly EntityColumn TransTypeEntityColumn = new EntityColumn(typeof(GiftCardHeader), "TransType", typeof(string), true, false, false);
        /// <summary>
        /// Unlike the other accessors, Id is non-nullable. If GetColumnValue returns null, the ??
        /// fallback turns it into 0, because casting null straight to long would throw.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// The remaining accessors cast to nullable types or string, so a null from GetColumnValue
        /// reads back as null and callers must handle that case.
        /// </summary>
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string AuthorizationCode { get { return (string)GetColumnValue(AuthorizationCodeEntityColumn); } set { SetColumnValue(AuthorizationCodeEntityColumn, value); } }
        public virtual string CardNumber { get { return (string)GetColumnValue(CardNumberEntityColumn); } set { SetColumnValue(CardNumberEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string InvoiceNum { get { return (string)GetColumnValue(InvoiceNumEntityColumn); } set { SetColumnValue(InvoiceNumEntityColumn, value); } }
        public virtual DateTime? SaleDate { get { return (DateTime?)GetColumnValue(SaleDateEntityColumn); } set { SetColumnValue(SaleDateEntityColumn, value); } }
        public virtual string TransId { get { return (string)GetColumnValue(TransIdEntityColumn); } set { SetColumnValue(TransIdEntityColumn, value); } }
        public virtual string TransType { get { return (string)GetColumnValue(TransTypeEntityColumn); } set { SetColumnValue(TransTypeEntityColumn, value); } }
        /// <summary>
        /// The parent is resolved through the InvGroup_GiftCardHeader relation on every read, and
        /// this property has no setter, so it cannot change the link.
        /// </summary>
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_GiftCardHeader); } }
        /// <summary>
        /// Child tenders come back as a ReadOnlyEntityList, so tenders cannot be added or removed
        /// through this property.
        /// </summary>
        public virtual ReadOnlyEntityList<GiftCardTender> GiftCardTenders { get { return GetChildren<GiftCardTender>(EntityRelations.GiftCardHeader_GiftCardTender); } }
    }

    public partial class GiftCardHeader : GiftCardHeaderDataRow
    {
        public GiftCardHeader(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
