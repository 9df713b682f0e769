/*
 * Maps one line of an estimate: barcode, description, item number, quantity, price, extended price
 * and modify date, stored against its header's EstimateHeaderId. Every property reads and writes
 * its column through GetColumnValue and SetColumnValue with no calculation, so ExtPrice holds
 * whatever was set, independent of Price and Quantity. EstimateHeader and Inventory return the
 * parent rows through EntityRelations.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateDetailDataRow : Entity
    {
        protected EstimateDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(EstimateDetail), "Barcode", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateDetail), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(EstimateDetail), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateDetail), "EstimateHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(EstimateDetail), "ExtPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(EstimateDetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EstimateDetail), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(EstimateDetail), "Price", typeof(decimal), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(EstimateDetail), "Quantity", typeof(long), true, false, false);
        /// <summary>
        /// Only Id falls back to 0 when its column is null; the other getters return null. Each
        /// cast unboxes, so a value stored with a type other than the column's throws
        /// InvalidCastException; for example, an int held in Quantity cannot be read as long?.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Barcode { get { return (string)GetColumnValue(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return (long?)GetColumnValue(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual decimal? ExtPrice { get { return (decimal?)GetColumnValue(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? Price { get { return (decimal?)GetColumnValue(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        /// <summary>
        /// Quantity is a whole number (long), while Price and ExtPrice are decimal.
        /// </summary>
        public virtual long? Quantity { get { return (long?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        /// <summary>
        /// EstimateHeader.EstimateDetails uses the same EstimateHeader_EstimateDetail relation from
        /// the parent side, so the two properties agree on which rows belong together.
        /// </summary>
        public virtual EstimateHeader EstimateHeader { get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateDetail); } }
        /// <summary>
        /// Inventory is reached through Inventory_EstimateDetail. CompanyCode has no navigation
        /// property in this class.
        /// </summary>
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_EstimateDetail); } }
    }

    public partial class EstimateDetail : EstimateDetailDataRow
    {
        public EstimateDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
