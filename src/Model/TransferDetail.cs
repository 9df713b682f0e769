/*
 * Maps a TransferDetail row: ItemNum, Cost, Quantity and OrigQuantity, a decimal RsvdQty, a
 * printLabel flag and the TransferId column, plus parent links to TransferHeader and Inventory.
 * Two Create overloads build new rows. The first takes a transferId and does the work: it
 * generates the Id, sets CompanyCode, ItemNum, TransferId and ModifyDate, and adds the entity to
 * the manager. The second calls the first with a null transfer, then sets both quantities.
 * TransferDetailDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDetailDataRow : Entity
    {
        protected TransferDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDetail), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(TransferDetail), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(TransferDetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferDetail), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// OrigQuantity and Quantity are long, while RsvdQty is decimal. The quantity overload of
        /// Create sets the first two to the same value and leaves RsvdQty alone.
        /// </summary>
        public static readonly EntityColumn OrigQuantityEntityColumn = new EntityColumn(typeof(TransferDetail), "OrigQuantity", typeof(long), true, false, false);
        public static readonly EntityColumn printLabelEntityColumn = new EntityColumn(typeof(TransferDetail), "printLabel", typeof(bool), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransferDetail), "Quantity", typeof(long), true, false, false);
        public static readonly EntityColumn RsvdQtyEntityColumn = new EntityColumn(typeof(TransferDetail), "RsvdQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? OrigQuantity { get { return (long?)GetColumnValue(OrigQuantityEntityColumn); } set { SetColumnValue(OrigQuantityEntityColumn, value); } }
        public virtual bool? printLabel { get { return (bool?)GetColumnValue(printLabelEntityColumn); } set { SetColumnValue(printLabelEntityColumn, value); } }
        public virtual long? Quantity { get { return (long?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual decimal? RsvdQty { get { return (decimal?)GetColumnValue(RsvdQtyEntityColumn); } set { SetColumnValue(RsvdQtyEntityColumn, value); } }
        public virtual long? TransferId { get { return (long?)GetColumnValue(TransferIdEntityColumn); } set { SetColumnValue(TransferIdEntityColumn, value); } }
        /// <summary>
        /// Both parents are read through GetParent with their relations on each get, and neither
        /// has a setter.
        /// </summary>
        public virtual TransferHeader TransferHeader { get { return GetParent<TransferHeader>(EntityRelations.TransferHeader_TransferDetail); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_TransferDetail); } }
    }

    public partial class TransferDetail : TransferDetailDataRow
    {
        public TransferDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// This overload is chosen when the fourth argument is a long? or null. It fills
        /// CompanyCode, ItemNum, TransferId and ModifyDate (local DateTime.Now) before
        /// AddToManager, and leaves Quantity and the other columns unset.
        /// </summary>
        public static TransferDetail Create(PersistenceManager pm, long? companyCode, long? itemNum, long? transferId)
        {
            var e = pm.CreateEntity<TransferDetail>();
            // The Id is generated before the entity joins the manager.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.ItemNum = itemNum;
            e.TransferId = transferId;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
        // a new line of the quantity sent (a sales order filled by transfer); the caller sets its transfer
        public static TransferDetail Create(PersistenceManager pm, long? companyCode, long? itemNum, long quantity)
        {
            // The (long?) cast binds this call to the transferId overload above rather than back
            // into this method, so TransferId stays null. Overload choice matters to callers too:
            // Create(pm, c, i, 7L) or a literal 7 comes here and sets Quantity 7. A long? variable
            // holding 7 goes to the other overload and sets TransferId to 7 instead.
            var e = Create(pm, companyCode, itemNum, (long?)null);
            e.Quantity = quantity;
            // OrigQuantity starts equal to Quantity, so a quantity of 5 gives Quantity 5 and
            // OrigQuantity 5.
            e.OrigQuantity = quantity;
            return e;
        }
    }

    public static class TransferDetailDT
    {
        public static Type GetMapping() { return typeof(TransferDetail); }
    }
}
