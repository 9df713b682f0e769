
/*
 * Describes one size and attribute variant of a styled inventory item, holding its cost, price and
 * a quantity being entered. A variant built from size and attribute strings has no ItemNum and
 * isCreate 0. A variant built from an existing Inventory row copies its numbers and prices and
 * sets isCreate to 1, and isPresent reports whether an ItemNum exists.
 */
using Model;

using System;

namespace FrontEndV1_4.Helper_Classes {
    public class cInvStyle {
        #region Fields (8)
        private Int64? itemnum = null;
        private Int64? parentitemnum = null;
        private Byte iscreate = 0;
        private String size = "";
        private String attribute = "";
        private Decimal cost = 0;
        private Decimal price = 0;
        private Decimal quantity = 0;

        #endregion Fields

        #region Constructors (4)

        /// <summary>
        /// Leaves StyleParentItemNum null and the text fields empty; Quantity starts at zero in
        /// every constructor, including the one built from Inventory.
        /// </summary>
        public cInvStyle() {
            this.itemnum = null;
            this.iscreate = 0;
            this.size = "";
            this.attribute = "";
            this.Attribute2 = "";
            this.cost = 0;
            this.price = 0;
            this.quantity = 0;
        }

        public cInvStyle(String pSize, String pAttr) {
            this.itemnum = null;
            this.iscreate = 0;
            this.size = pSize;
            this.attribute = pAttr;
            this.Attribute2 = "";
            this.cost = 0;
            this.price = 0;
            this.quantity = 0;
        }

        public cInvStyle(String pSize, String pAttr, String pAttr2) {
            this.itemnum = null;
            this.iscreate = 0;
            this.size = pSize;
            this.attribute = pAttr;
            this.Attribute2 = pAttr2;
            this.cost = 0;
            this.price = 0;
            this.quantity = 0;
        }

        /// <summary>
        /// Cost and Price go through cConvert.ToDecimal, while Size, Attribute and Attribute2 are
        /// copied as stored.
        /// </summary>
        public cInvStyle(Inventory pItem) {
            this.itemnum = pItem.ItemNum;
            this.parentitemnum = pItem.StyleParentItemNum;
            this.iscreate = 1;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.Attribute2  = pItem.Attribute2;
            this.cost = cConvert.ToDecimal(pItem.Cost);
            this.price = cConvert.ToDecimal(pItem.Price);
            this.quantity = 0;
        }

        #endregion Constructors

        #region Properties (11)
        public Int64? ItemNum {
            get { return this.itemnum; }
            set { itemnum = value;}
        }
        public Int64? StyleParentItemNum {
            get { return this.parentitemnum; }
            set { parentitemnum = value; }
        }
        /// <summary>
        /// Set to 1 only by the Inventory constructor; the other constructors leave it at 0.
        /// </summary>
        public Byte isCreate {
            get { return this.iscreate; }
            set {iscreate = value;}
        }

        /// <summary>
        /// True once ItemNum is known, either after construction from Inventory or after ItemNum is
        /// assigned.
        /// </summary>
        public Boolean isPresent {
            get { if (itemnum == null) return false; else return true; }
        }

        public String Size {
            get { return this.size; }
            set { size = value; }
        }
        public String Attribute {
            get { return this.attribute; }
            set { attribute = value; }
        }

        public Decimal Cost {
            get { return this.cost; }
            set {cost = value;}
        }

        public Decimal Price {
            get { return this.price; }
            set { price = value; }
        }
        public Decimal Quantity {
            get { return this.quantity; }
            set { quantity = value; }
        }
        public Decimal QtyDue { get; set; }
        public String Attribute2 { get; set; }

        #endregion Properties

    }
}
