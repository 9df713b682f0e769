/*
 * Maps an InvAvgCost row onto an IdeaBlade Entity. The row carries a decimal CurQty plus
 * CompanyCode, ItemNum and two foreign key columns, and it exposes the Inventory, InvStoreQuantity
 * and ReceivingDetail parents through named relations. Reads and writes go through GetColumnValue
 * and SetColumnValue with nullable casts, and only Id defaults to 0 when null.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvAvgCostDataRow : Entity
    {
        protected InvAvgCostDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvAvgCost), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvAvgCost), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// CurQty is decimal, unlike the long quantity columns in InvQtyAudit, so it can hold
        /// fractional amounts.
        /// </summary>
        public static readonly EntityColumn CurQtyEntityColumn = new EntityColumn(typeof(InvAvgCost), "CurQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(InvAvgCost), "InvStoreQtyId", typeof(long), true, false, false);
        /// <summary>
        /// No column here is named after Inventory, yet the Inventory parent below is reached
        /// through a relation. Which column that relation follows is defined in EntityRelations.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvAvgCost), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ReceivingDetailIdEntityColumn = new EntityColumn(typeof(InvAvgCost), "ReceivingDetailId", typeof(long), true, false, false);
        /// <summary>
        /// A null Id column value reads as 0 through the ?? fallback.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? CurQty { get { return (decimal?)GetColumnValue(CurQtyEntityColumn); } set { SetColumnValue(CurQtyEntityColumn, value); } }
        public virtual long? InvStoreQtyId { get { return (long?)GetColumnValue(InvStoreQtyIdEntityColumn); } set { SetColumnValue(InvStoreQtyIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? ReceivingDetailId { get { return (long?)GetColumnValue(ReceivingDetailIdEntityColumn); } set { SetColumnValue(ReceivingDetailIdEntityColumn, value); } }
        /// <summary>
        /// Each parent is fetched through its own relation on every read and has no setter here.
        /// </summary>
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_InvAvgCost); } }
        public virtual InvStoreQuantity InvStoreQuantity { get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvAvgCost); } }
        public virtual ReceivingDetail ReceivingDetail { get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvAvgCost); } }
    }

    public partial class InvAvgCost : InvAvgCostDataRow
    {
        public InvAvgCost(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
