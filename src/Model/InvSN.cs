/*
 * Maps an InvSN row onto an IdeaBlade Entity. The row ties one Sn string to an item, a store
 * quantity row, a group and a customer. It also holds sale state (IsSold and DateSold) and ids for
 * ReceiptDetail, ReturnDetail, ReceiveDetail, SODetail, TransferDetail and ServiceObject rows.
 * Columns are read and written through GetColumnValue and SetColumnValue, and ten navigation
 * properties resolve parents through named relations in EntityRelations. SODetail is the only
 * navigation property in this file with a setter, and that setter works by writing the SODetailId
 * column. InvSNDT.GetMapping returns the concrete InvSN type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSNDataRow : Entity
    {
        protected InvSNDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The key column is InvSNId, not Id, and it alone carries the false, true, true flags in
        /// this class.
        /// </summary>
        public static readonly EntityColumn InvSNIdEntityColumn = new EntityColumn(typeof(InvSN), "InvSNId", typeof(long), false, true, true);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(InvSN), "Attribute", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvSN), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(InvSN), "CustomerCode", typeof(long), true, false, false);
        public static readonly EntityColumn DateSoldEntityColumn = new EntityColumn(typeof(InvSN), "DateSold", typeof(DateTime), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InvSN), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvSN), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(InvSN), "InvStoreQtyId", typeof(long), true, false, false);
        /// <summary>
        /// IsSold and DateSold are independent nullable columns, and nothing in this class keeps
        /// them in step.
        /// </summary>
        public static readonly EntityColumn IsSoldEntityColumn = new EntityColumn(typeof(InvSN), "IsSold", typeof(bool), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvSN), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvSN), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// ReceiptDetailId, ReturnDetailId and ReceiveDetailId are stored as separate columns, so
        /// one InvSN row can hold ids for several detail rows at once.
        /// </summary>
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "ReceiptDetailId", typeof(long), true, false, false);
        public static readonly EntityColumn ReturnDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "ReturnDetailId", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiveDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "ReceiveDetailId", typeof(long), true, false, false);
        public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(InvSN), "ServiceObjectId", typeof(long), true, false, false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(InvSN), "Size", typeof(string), true, false, false);
        /// <summary>
        /// Sn is a plain nullable string; this class neither trims it nor checks it for duplicates.
        /// </summary>
        public static readonly EntityColumn SnEntityColumn = new EntityColumn(typeof(InvSN), "Sn", typeof(string), true, false, false);
        public static readonly EntityColumn SODetailIdEntityColumn = new EntityColumn(typeof(InvSN), "SODetailId", typeof(long), true, false, false);
        public static readonly EntityColumn TransferDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "TransferDetailId", typeof(long), true, false, false);
        /// <summary>
        /// An unset InvSNId reads as 0 through the ?? fallback, while the other accessors return
        /// null.
        /// </summary>
        public virtual long InvSNId { get { return (long)(GetColumnValue(InvSNIdEntityColumn) ?? 0L); } set { SetColumnValue(InvSNIdEntityColumn, value); } }
        public virtual string Attribute { get { return (string)GetColumnValue(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return (long?)GetColumnValue(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual DateTime? DateSold { get { return (DateTime?)GetColumnValue(DateSoldEntityColumn); } set { SetColumnValue(DateSoldEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? InvStoreQtyId { get { return (long?)GetColumnValue(InvStoreQtyIdEntityColumn); } set { SetColumnValue(InvStoreQtyIdEntityColumn, value); } }
        public virtual bool? IsSold { get { return (bool?)GetColumnValue(IsSoldEntityColumn); } set { SetColumnValue(IsSoldEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? ReceiptDetailId { get { return (long?)GetColumnValue(ReceiptDetailIdEntityColumn); } set { SetColumnValue(ReceiptDetailIdEntityColumn, value); } }
        public virtual long? ReturnDetailId { get { return (long?)GetColumnValue(ReturnDetailIdEntityColumn); } set { SetColumnValue(ReturnDetailIdEntityColumn, value); } }
        public virtual long? ReceiveDetailId { get { return (long?)GetColumnValue(ReceiveDetailIdEntityColumn); } set { SetColumnValue(ReceiveDetailIdEntityColumn, value); } }
        public virtual long? ServiceObjectId { get { return (long?)GetColumnValue(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        public virtual string Size { get { return (string)GetColumnValue(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        public virtual string Sn { get { return (string)GetColumnValue(SnEntityColumn); } set { SetColumnValue(SnEntityColumn, value); } }
        public virtual long? SODetailId { get { return (long?)GetColumnValue(SODetailIdEntityColumn); } set { SetColumnValue(SODetailIdEntityColumn, value); } }
        public virtual long? TransferDetailId { get { return (long?)GetColumnValue(TransferDetailIdEntityColumn); } set { SetColumnValue(TransferDetailIdEntityColumn, value); } }
        /// <summary>
        /// Every parent below is looked up again through its relation on each read, and nothing is
        /// cached on the entity.
        /// </summary>
        public virtual Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_InvSN); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_InvSN); } }
        public virtual InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_InvSN); } }
        public virtual InvStoreQuantity InvStoreQuantity { get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvSN); } }
        /// <summary>
        /// ReceiptDetail and ReceiptDetail_1 both return a ReceiptDetail parent, but through two
        /// different relations, so they can yield different rows. Which id column each relation
        /// follows is defined in EntityRelations.
        /// </summary>
        public virtual ReceiptDetail ReceiptDetail { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN); } }
        public virtual ReceiptDetail ReceiptDetail_1 { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN_1); } }
        /// <summary>
        /// This parent is reached through ReceivingDetail_InvSN, so its name differs from the
        /// ReceiveDetailId column above.
        /// </summary>
        public virtual ReceivingDetail ReceivingDetail { get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvSN); } }
        public virtual ServiceObject ServiceObject { get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_InvSN); } }
        /// <summary>
        /// The setter writes only the foreign key: assigning a detail with Id 42 stores 42 in
        /// SODetailId, and assigning null clears it. The getter then resolves the parent through
        /// the relation.
        /// </summary>
        public virtual SODetail SODetail { get { return GetParent<SODetail>(EntityRelations.SODetail_InvSN); } set { SODetailId = value == null ? (long?)null : value.Id; } }
        public virtual TransferDetail TransferDetail { get { return GetParent<TransferDetail>(EntityRelations.TransferDetail_InvSN); } }
    }

    public partial class InvSN : InvSNDataRow
    {
        public InvSN(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class InvSNDT
    {
        /// <summary>
        /// Returns the concrete InvSN type, the same type that every column above is registered
        /// against.
        /// </summary>
        public static Type GetMapping() { return typeof(InvSN); }
    }
}
