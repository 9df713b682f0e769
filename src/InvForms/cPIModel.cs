/*
 * Holds one item row for a physical inventory count, pairing the system quantity with a count
 * still to be entered. A row is either built empty, with blank strings and zero quantities, or
 * built from a store quantity record. In that case item details come from the record's linked
 * inventory, while locations and the on-hand quantity come from the record itself, and the record
 * is kept in QtyRecord.
 */
using System;

namespace FrontEndV1_4.InvForms
{
    public class cPIModel
    {
        /// <summary>
        /// PhysCount and QtyRecord stay null here, and InvQtyId is 0 rather than null.
        /// </summary>
        public cPIModel()
        {
            ItemNumber = string.Empty;
            Description = string.Empty;
            Description2 = string.Empty;
            Description3 = string.Empty;
            Description4 = string.Empty;
            SysCount = 0;
            ItemLocation1 = string.Empty;
            ItemLocation2 = string.Empty;
            ItemLocation3 = string.Empty;
            ItemLocation4 = string.Empty;
            ItemLocation5 = string.Empty;
            ItemLocation6 = string.Empty;
            Attribute = string.Empty;
            Attribute2 = string.Empty;
            Size = string.Empty;
            Style = string.Empty;
            Department = string.Empty;
            InvQtyId = 0;
        }

        /// <summary>
        /// pInv and pInv.Inventory are both dereferenced, so neither may be null. Style is not
        /// assigned here, so it stays null.
        /// </summary>
        public cPIModel(Model.InvStoreQuantity pInv)
        {
            ItemNumber = pInv.Inventory.Sku;
            Description = pInv.Inventory.Description;
            Description2 = pInv.Inventory.Description2;
            Description3 = pInv.Inventory.Description3;
            Description4 = pInv.Inventory.Description4;
            // A missing on-hand quantity counts as zero: a null LocationOHQty gives SysCount 0.
            SysCount = pInv.LocationOHQty ?? 0;
            // Null marks an item not yet physically counted, which is different from a count of 0.
            PhysCount = null;
            ItemLocation1 = pInv.ItemLoc1;
            ItemLocation2 = pInv.ItemLoc2;
            ItemLocation3 = pInv.ItemLoc3;
            ItemLocation4 = pInv.ItemLoc4;
            ItemLocation5 = pInv.ItemLoc5;
            ItemLocation6 = pInv.ItemLoc6;
            Attribute = pInv.Inventory.Attribute;
            Attribute2 = pInv.Inventory.Attribute2;
            Size = pInv.Inventory.Size;
            Department = pInv.Inventory.DepartmentName;
            InvQtyId = pInv.Id;
            QtyRecord = pInv;
        }

        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public long SysCount { get; set; }
        public string ItemLocation1 { get; set; }
        public string ItemLocation2 { get; set; }
        public string ItemLocation3 { get; set; }
        public string ItemLocation4 { get; set; }
        public string ItemLocation5 { get; set; }
        public string ItemLocation6 { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Size { get; set; }
        public string Style { get; set; }
        public string Department { get; set; }

        public long? PhysCount { get; set; }
        public long? InvQtyId { get; set; }
        /// <summary>
        /// The record this row was built from, or null for a row built empty.
        /// </summary>
        public Model.InvStoreQuantity QtyRecord { get; set; }
    }
}
