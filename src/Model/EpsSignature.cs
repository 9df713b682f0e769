/*
 * Maps one stored signature row: company, inventory group, receipt charge, page, X and Y position,
 * the SignatureData text and a time stamp. Each property reads or writes its column through
 * GetColumnValue and SetColumnValue. Create builds a new row: it gets the entity from the
 * PersistenceManager, gives it a generated Id, copies in the arguments and only then adds it to
 * the manager. InvGroup and ReceiptCharge return parent rows through relations held in
 * EntityRelations.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EpsSignatureDataRow : Entity
    {
        protected EpsSignatureDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EpsSignature), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AccountAuditIdEntityColumn = new EntityColumn(typeof(EpsSignature), "AccountAuditId", typeof(long), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EpsSignature), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EpsSignature), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn PageIdEntityColumn = new EntityColumn(typeof(EpsSignature), "PageId", typeof(int), false, false, false);
        public static readonly EntityColumn ReceiptChargeIdEntityColumn = new EntityColumn(typeof(EpsSignature), "ReceiptChargeId", typeof(long), true, false, false);
        public static readonly EntityColumn SignatureDataEntityColumn = new EntityColumn(typeof(EpsSignature), "SignatureData", typeof(string), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(EpsSignature), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn XEntityColumn = new EntityColumn(typeof(EpsSignature), "X", typeof(int), false, false, false);
        public static readonly EntityColumn YEntityColumn = new EntityColumn(typeof(EpsSignature), "Y", typeof(int), false, false, false);
        /// <summary>
        /// A null Id reads as 0 through the ?? fallback. PageId, X and Y fall back to 0 the same
        /// way, while the other getters return null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? AccountAuditId { get { return (long?)GetColumnValue(AccountAuditIdEntityColumn); } set { SetColumnValue(AccountAuditIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual int PageId { get { return (int)(GetColumnValue(PageIdEntityColumn) ?? 0); } set { SetColumnValue(PageIdEntityColumn, value); } }
        /// <summary>
        /// The column holds a long but the property is decimal?. Reads widen exactly. Writes go
        /// through Convert.ToInt64, which rounds a fractional value, so 7.6 is stored and read back
        /// as 8; a value outside the long range throws OverflowException.
        /// </summary>
        public virtual decimal? ReceiptChargeId { get { object v = GetColumnValue(ReceiptChargeIdEntityColumn); return v == null ? (decimal?)null : Convert.ToDecimal(v); } set { SetColumnValue(ReceiptChargeIdEntityColumn, value == null ? null : (object)Convert.ToInt64(value)); } }
        public virtual string SignatureData { get { return (string)GetColumnValue(SignatureDataEntityColumn); } set { SetColumnValue(SignatureDataEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual int X { get { return (int)(GetColumnValue(XEntityColumn) ?? 0); } set { SetColumnValue(XEntityColumn, value); } }
        public virtual int Y { get { return (int)(GetColumnValue(YEntityColumn) ?? 0); } set { SetColumnValue(YEntityColumn, value); } }
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_EpsSignature); } }
        public virtual ReceiptCharge ReceiptCharge { get { return GetParent<ReceiptCharge>(EntityRelations.ReceiptCharge_EpsSignature); } }
    }

    public partial class EpsSignature : EpsSignatureDataRow
    {
        public EpsSignature(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Create takes no AccountAuditId or PageId, so those two columns are left as the new
        /// entity has them.
        /// </summary>
        public static EpsSignature Create(PersistenceManager pm, long? companyCode, long? invGroupId, string signatureData, int x, int y, long? receiptChargeId, DateTime timeStamp)
        {
            var e = pm.CreateEntity<EpsSignature>();
            // The Id is generated before any field is set and before AddToManager, so the row
            // already has its Id when it joins the manager.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.InvGroupId = invGroupId;
            e.SignatureData = signatureData;
            e.X = x;
            e.Y = y;
            // receiptChargeId widens from long? to decimal? here and the setter converts it back,
            // so any long passes through unchanged and null stays null.
            e.ReceiptChargeId = receiptChargeId;
            // timeStamp is a non-nullable parameter, so Create always stores a time stamp, though
            // the property itself accepts null.
            e.TimeStamp = timeStamp;
            e.AddToManager();
            return e;
        }
    }
}
