/*
 * Defines the pack-item entity row, which links an item number and quantity to a receipt detail, a
 * packages group, an inventory group and a company code. The abstract data row declares one
 * EntityColumn per field and wraps each in a typed property that reads and writes through
 * GetColumnValue and SetColumnValue. The concrete class adds a Create factory that builds a new
 * row, gives it an id and attaches it.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptPackItemDataRow : Entity
    {
        protected ReceiptPackItemDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Each column is registered against the concrete ReceiptPackItem type, not this abstract
        /// base. Id is the only column whose first flag is false, and it is the only non-nullable
        /// property; the rest pass true and come back as long?.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "Quantity", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "ReceiptDetailId", typeof(long), true, false, false);
        public static readonly EntityColumn PackagesGroupIdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "PackagesGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// An unset Id reads as 0 instead of throwing on the unboxing cast. The other getters
        /// return null instead.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? Quantity { get { return (long?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long? ReceiptDetailId { get { return (long?)GetColumnValue(ReceiptDetailIdEntityColumn); } set { SetColumnValue(ReceiptDetailIdEntityColumn, value); } }
        public virtual long? PackagesGroupId { get { return (long?)GetColumnValue(PackagesGroupIdEntityColumn); } set { SetColumnValue(PackagesGroupIdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// Read-only navigation to the owning ReceiptDetail through the
        /// ReceiptDetail_ReceiptPackItem relation; it has no setter.
        /// </summary>
        public virtual ReceiptDetail ReceiptDetail { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_ReceiptPackItem); } }
    }

    public partial class ReceiptPackItem : ReceiptPackItemDataRow
    {
        public ReceiptPackItem(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Gets a new entity from the manager, gives it a generated Id, and copies the five
        /// arguments onto its columns. Only then does it call AddToManager, so the returned row is
        /// already attached. Quantity is not a parameter and keeps whatever the new row holds until
        /// it is set.
        /// </summary>
        public static ReceiptPackItem Create(PersistenceManager pm, long? companyCode, long? invGroupId, long? itemNum, long? packagesGroupId, long? receiptDetailId)
        {
            var e = pm.CreateEntity<ReceiptPackItem>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.InvGroupId = invGroupId;
            e.ItemNum = itemNum;
            e.PackagesGroupId = packagesGroupId;
            e.ReceiptDetailId = receiptDetailId;
            e.AddToManager();
            return e;
        }
    }
}
