/*
 * Maps a row that links an item number to a vendor code and the vendor's own item number. The row
 * is scoped by company code and stamped with a modify date, and InvVendDT exposes the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvVendDataRow : Entity
    {
        protected InvVendDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here whose first flag is false and the only property without a
        /// nullable type. A null Id reads as 0L.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvVend), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvVend), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvVend), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// ItemNum is long like Inventory.ItemNum, but nullable here. VendorCode and VendorItemNum
        /// are strings, the same types as the matching columns on Inventory.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvVend), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(InvVend), "VendorCode", typeof(string), true, false, false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(InvVend), "VendorItemNum", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string VendorCode { get { return (string)GetColumnValue(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public virtual string VendorItemNum { get { return (string)GetColumnValue(VendorItemNumEntityColumn); } set { SetColumnValue(VendorItemNumEntityColumn, value); } }
    }

    public partial class InvVend : InvVendDataRow
    {
        public InvVend(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class InvVendDT
    {
        /// <summary>
        /// Returns typeof(InvVend), the concrete entity type rather than InvVendDataRow.
        /// </summary>
        public static Type GetMapping() { return typeof(InvVend); }
    }
}
