/*
 * Holds one transfer line in memory: the item, its cost and quantities, and per-line print flags,
 * optionally backed by a persisted TransferDetail. The Cost and Quantity setters both recompute
 * ExtCost as cost times quantity, so ExtCost is current only when those values go through the
 * setters. The text properties read the linked Inventory and return "" when it or the field is
 * missing. BuildList wraps a header's stored details.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using FrontEndV1_4.InvForms.Transfer;
    using FrontEndV1_4.Labels;
    using IdeaBlade.Persistence;
    using Model;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class cTransDetailTemp
    {
        /// <summary>
        /// Backing field for Quantity. The constructors that write it directly skip the ExtCost
        /// recompute, which is harmless there because cost is zero at that point.
        /// </summary>
        private decimal quantity;

        public cTransDetailTemp()
        {
            this.Cost = decimal.Zero;
            this.Inventory = null;
            this.ItemNum = null;
            this.OrigQuantity = decimal.Zero;
            this.quantity = 0M;
            this.TransferDetail = null;
        }

        public cTransDetailTemp(Model.TransferDetail transferDetail)
        {
            this.Cost = cConvert.ToDecimal(transferDetail.Cost);
            this.Inventory = transferDetail.Inventory;
            this.ItemNum = transferDetail.ItemNum;
            this.OrigQuantity = cConvert.ToDecimal(transferDetail.OrigQuantity);
            // Cost was set while quantity was still 0. Assigning through the property here
            // recomputes ExtCost; for example, cost 2.50 and quantity 4 give 10.00.
            this.Quantity = cConvert.ToDecimal(transferDetail.Quantity);
            this.TransferDetail = transferDetail;
        }

        /// <summary>
        /// Wraps a looked-up item that has no persisted row yet. OrigQuantity and quantity both
        /// start at the given value, while cost and ExtCost are 0.
        /// </summary>
        public cTransDetailTemp(Inventory pItem, decimal quantity)
        {
            this.Cost = decimal.Zero;
            this.Inventory = pItem;
            this.ItemNum = new long?(pItem.ItemNum);
            this.OrigQuantity = quantity;
            this.quantity = quantity;
            this.TransferDetail = null;
        }

        public string Attribute
        {
            get
            {
                try
                {
                    return Inventory.Attribute.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Loads the header's details through cTransferDetail.get_List and wraps each one in list
        /// order. Every wrapper keeps a reference to its entity, so GenerateTransfer later updates
        /// that same row instead of creating a new one.
        /// </summary>
        public static List<cTransDetailTemp> BuildList(TransferHeader pHeader)
        {
            List<cTransDetailTemp> retList = new List<cTransDetailTemp>();
            EntityList<Model.TransferDetail> detailList = new EntityList<Model.TransferDetail>();
            detailList.ReplaceRange(cTransferDetail.get_List(pHeader));
            foreach (Model.TransferDetail detail in detailList)
            {
                retList.Add(new cTransDetailTemp(detail));
            }
            return retList;
        }
        private decimal cost { get; set; }
        public decimal Cost
        {
            get
            {
                return cost;
            }
            set
            {
                cost = value;
                this.ExtCost = cost * quantity;
            }
        }
        /// <summary>
        /// A value assigned directly here is overwritten the next time Cost or Quantity is set.
        /// </summary>
        public decimal ExtCost { get; set; }

        public string Description
        {
            get
            {
                try
                {
                    return Inventory.Description.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Description2
        {
            get
            {
                try
                {
                    return Inventory.Description2.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Description3
        {
            get
            {
                try
                {
                    return Inventory.Description3.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Description4
        {
            get
            {
                try
                {
                    return Inventory.Description4.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }
        public Inventory Inventory { get; set; }
        public long? ItemNum { get; set; }

        /// <summary>
        /// Both flags default to true. ReceiveTransfer only queues a label when printLabel and the
        /// header's printLabels are both set.
        /// </summary>
        public bool printLabel { get; set; } = true;
        public bool printPickTicket { get; set; } = true;

        public decimal OrigQuantity { get; set; }

        public decimal Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
                this.ExtCost = this.cost * this.quantity;
            }
        }

        #region Style / Size methods

        public string Size
        {
            get
            {
                try
                {
                    return Inventory.Size.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Sku
        {
            get
            {
                try
                {
                    return Inventory.Sku.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }
        public TransferDetail TransferDetail { get; set; }
        /// <summary>
        /// A positive result means fewer were counted than the line holds; for example, Quantity 10
        /// and VerifyQty 8 give 2. VerifyQty starts at 0, so an unverified line shows its full
        /// quantity.
        /// </summary>
        public decimal VerifyDiff
        {
            get
            {
                return this.Quantity - this.VerifyQty;
            }
        }

        public decimal VerifyQty { get; set; }
        #endregion
    }
}
