/*
 * Carries one sales-order line's data as plain fields behind get/set properties. The parameterless
 * constructor builds an empty line, and the other copies one SODetail record. Both constructors
 * set the transfer quantities to zero and the two positions to 0 and -1, so callers change them
 * afterwards through the setters.
 */
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cSOTransfer
    {
        #region "Private members"
        private string description;
        private string category;
        private string department;
        private string sku;
        private long itemnum;
        private long quantity;
        private long qtytemp;
        private long sposition;
        private long invposition;
        private long qtytrans;
        #endregion

        /// <summary>
        /// Strings start as empty rather than null, so a blank line can be displayed without null
        /// checks.
        /// </summary>
        public cSOTransfer ()
        {
            description = "";
            category = "";
            department = "";
            sku = "";
            itemnum = 0;
            quantity = 0;
            qtytemp = 0;
            qtytrans = 0;
            sposition = 0;
            // invPosition starts at -1 while sPosition starts at 0; both constructors use the same
            // pair.
            invposition = -1;
        }
        public cSOTransfer(SODetail detailRecord)
        {
            description = detailRecord.Description;
            // Any exception while reading Category is swallowed, and category then stays null
            // because this constructor never assigned it.
            try
            {
                category = detailRecord.Category;
            }
            catch
            { };
            // Same as Category: a failing DepartmentName read leaves department null instead of
            // aborting the copy.
            try
            {
                department = detailRecord.DepartmentName;
            }
            catch
            {};
            // Unlike Category and Department, Description, Sku, ItemNum and Quantity are read
            // outside any try, so a failure on these (or a null detailRecord) propagates to the
            // caller.
            sku = detailRecord.Sku;
            itemnum = detailRecord.ItemNum.Value;
            quantity = detailRecord.Quantity.Value;
            // Transfer counters always start at zero whatever the record's Quantity is, for
            // example Quantity 5 gives QtyTemp 0 and QtyTrans 0.
            qtytemp = 0;
            qtytrans = 0;
            sposition = 0;
            invposition = -1;
        }
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }
        public string Department
        {
            get
            {
                return department;
            }
            set
            {
                department = value;
            }
        }
        public string Sku
        {
            get
            {
                return sku;
            }
            set
            {
                sku = value;
            }
        }
        public long ItemNum
        {
            get
            {
                return itemnum;
            }
            set
            {
                itemnum = value;
            }
        }
        public long Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }
        /// <summary>
        /// Setters store values as given; nothing here bounds QtyTemp or QtyTrans against Quantity.
        /// </summary>
        public long QtyTemp
        {
            get
            {
                return qtytemp;
            }
            set
            {
                qtytemp = value;
            }
        }
        public long QtyTrans
        {
            get
            {
                return qtytrans;
            }
            set
            {
                qtytrans = value;
            }
        }
        public long sPosition
        {
            get
            {
                return sposition;
            }
            set
            {
                sposition = value;
            }
        }
        public long invPosition
        {
            get
            {
                return invposition;
            }
            set
            {
                invposition = value;
            }
        }
    }
}
