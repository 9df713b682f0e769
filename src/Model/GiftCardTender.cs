/*
 * Maps a gift card tender row onto an IdeaBlade Entity in the same way as the other model files.
 * Static EntityColumn descriptors name each column and its CLR type, and the properties route
 * every read and write through GetColumnValue and SetColumnValue. A tender links upward to an
 * Employee and a GiftCardHeader and downward to ReceiptCharge rows, and each link is resolved
 * through a named relation in EntityRelations on every access. The abstract base carries all of
 * this, and the GiftCardTender subclass only supplies the public constructor.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardTenderDataRow : Entity
    {
        protected GiftCardTenderDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardTender), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(GiftCardTender), "Amount", typeof(decimal), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(GiftCardTender), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(GiftCardTender), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// GCHeaderId is the stored column kept beside the GiftCardHeader navigation property
        /// below. Its accessor returns long?, so a tender row can report no header id.
        /// </summary>
        public static readonly EntityColumn GCHeaderIdEntityColumn = new EntityColumn(typeof(GiftCardTender), "GCHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(GiftCardTender), "TenderType", typeof(string), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(GiftCardTender), "TimeStamp", typeof(DateTime), true, false, false);
        /// <summary>
        /// Id falls back to 0 when its column value is null; every other accessor passes null
        /// through.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? Amount { get { return (decimal?)GetColumnValue(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? GCHeaderId { get { return (long?)GetColumnValue(GCHeaderIdEntityColumn); } set { SetColumnValue(GCHeaderIdEntityColumn, value); } }
        public virtual string TenderType { get { return (string)GetColumnValue(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// Both parent properties are read-only and call GetParent again on each access.
        /// </summary>
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_GiftCardTender); } }
        public virtual GiftCardHeader GiftCardHeader { get { return GetParent<GiftCardHeader>(EntityRelations.GiftCardHeader_GiftCardTender); } }
        /// <summary>
        /// ReceiptCharge children are returned read-only through the GiftCardTender_ReceiptCharge
        /// relation.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.GiftCardTender_ReceiptCharge); } }
    }

    public partial class GiftCardTender : GiftCardTenderDataRow
    {
        public GiftCardTender(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
