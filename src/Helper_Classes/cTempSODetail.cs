/*
 * Holds one sales order line in memory before it is written out. The item constructor sets
 * barcode, item, employee and both prices from the given price. SODetail stays null, which
 * Generate_SalesOrder in cTempSOHeader reads as the signal to create a new order line row.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using System;
    using System.Collections.Generic;

    public class cTempSODetail : cDocDetailBase
    {
        public List<cDocPackItem> PackItems;

        #region constructor

        /// <summary>
        /// Received, due and returned counts start at zero.
        /// </summary>
        public cTempSODetail()
        {
            QtyReceived = 0;
            QtyDue = 0;
            QtyReturned = 0;
        }

        public cTempSODetail(Model.Inventory pItem, string mSearchSku, decimal quantity, bool custPriceLevelUse, long custPriceLevel, decimal price)
            : base(pItem, mSearchSku)
        {
            this.Barcode = mSearchSku;
            this.Description = pItem.Description;
            this.EmployeeId = cEmployee.EmployeeId;

            this.Inventory = pItem;
            this.ItemNum = pItem.ItemNum;
            this.OrigPrice = price;
            this.Price = price;
            this.Quantity = quantity;
            this.Tax = 0;

            this.SODetail = null;
            tempId = 0;
        
        }
        #endregion

        #region Properties

        public long QtyReceived { get; set; }
        public long QtyDue { get; set; }
        public long QtyReturned { get; set; }

        /// <summary>
        /// Both flash properties read Inventory and throw if it has not been set.
        /// </summary>
        public string FlashDescription
        {
            get { return Inventory.Description; }
        }

        public string FlashItemNum
        {
            get { return Inventory.Sku; }
        }
        public DateTime? OrderCompleteDate { get; set; }
        public Model.SODetail SODetail { get; set; }

        #endregion
    }
}
