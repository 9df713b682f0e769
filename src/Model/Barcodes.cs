/*
 * Ties a barcode string to an inventory item: each row holds the barcode text, company, item
 * number and modify date, and Inventory returns the parent item row through a named relation.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class BarcodesDataRow : Entity
    {
        protected BarcodesDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Barcodes), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(Barcodes), "Barcode", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Barcodes), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// ItemNum is nullable, so a barcode row can exist without an item number; read it raw
        /// here, or use Inventory to get the item row itself.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(Barcodes), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Barcodes), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Barcode is stored as text, so leading zeros and non-digit characters survive as written.
        /// </summary>
        public virtual string Barcode { get { return (string)GetColumnValue(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Getter only; the parent is fetched through EntityRelations.Inventory_Barcodes, not held
        /// in a column of this row.
        /// </summary>
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_Barcodes); } }
    }

    public partial class Barcodes : BarcodesDataRow
    {
        public Barcodes(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class BarcodesDT
    {
        public static Type GetMapping() { return typeof(Barcodes); }
    }
}
