/*
 * Expands receipt detail lines into one entry per unit, and writes an entry's coupon back onto the
 * detail it came from. BuildList resets each expanded detail to its original price with no coupon,
 * while each entry keeps the price the detail had. UpdateDetail later applies an entry's
 * SaleCouponId, either to its own detail or to a split-off one-unit detail. cDocListSort orders
 * entries by original price, highest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace FrontEndV1_4.Helper_Classes
{
    public class cDocListItem
    {
        /// <summary>
        /// The detail this entry was built from; UpdateDetail changes its price, quantity and
        /// coupon.
        /// </summary>
        public cTempReceiptDetail cDocDetailTemp;
        public Model.Inventory Inventory;
        public bool isArPayment;
        public decimal OrigPrice;
        public decimal Price;
        public decimal Quantity;
        public Nullable<long> SaleCouponId;

        /// <summary>
        /// Copies item and price data from the detail, then resets the detail to OrigPrice with no
        /// discount or coupon. A second entry built from the same detail would therefore read
        /// OrigPrice as its Price, which BuildList works around.
        /// </summary>
        public cDocListItem(cTempReceiptDetail pItem)
        {
            this.cDocDetailTemp = pItem;
            this.Inventory = pItem.Inventory;
            this.isArPayment = pItem.IsArPayment;
            this.OrigPrice = pItem.OrigPrice;
            this.Price = pItem.Price;
            // Entries start with no coupon; UpdateDetail does nothing until one is assigned.
            this.SaleCouponId = new Nullable<long>();

            //clear temp detail info
            pItem.DiscAmt = 0;
            pItem.Price = pItem.OrigPrice;
            pItem.SaleCouponId = new Nullable<long>();
        }

        public static List<cDocListItem> BuildList(cTempReceiptDetail pItem)
        {
            List<cDocListItem> mList = new List<cDocListItem>();
            // Captured before the loop because the first constructor call resets pItem.Price;
            // without it, every entry after the first would get OrigPrice. Quantity 2 at Price
            // 7.50 with OrigPrice 10.00 gives two entries priced 7.50.
            decimal mPrice = pItem.Price;

            // Quantity is decimal, so a fractional count rounds up: 2.5 gives entries for i = 0, 1
            // and 2, and zero or less gives none.
            for (int i = 0; i < pItem.Quantity; i++)
            {
                mList.Add(new cDocListItem(pItem) { Price = mPrice });
            }

            return mList;
        }

        /// <summary>
        /// Expands every detail except those skipped below; skipped details keep their discount and
        /// coupon, since the constructor never runs on them.
        /// </summary>
        public static List<cDocListItem> BuildList(List<cTempReceiptDetail> pList)
        {
            List<cDocListItem> mList = new List<cDocListItem>();

            foreach (cTempReceiptDetail detail in pList)
            {
                // Left out whole: a discounted line with no coupon, and a line whose coupon is
                // listed in cSaleCouponHeader.CouponIdList.
                if (detail.DiscAmt > 0 && detail.SaleCouponId == null)
                {
                    //do not include - already included on master coupon

                }
                else if (detail.SaleCouponId != null && cSaleCouponHeader.CouponIdList.Contains(detail.SaleCouponId))
                {
                    //do not include
                }
                else
                {
                    mList.AddRange(BuildList(detail));

                }
            }

            return mList;
        }

        /// <summary>
        /// Each text property returns an empty string when Inventory or a nested object is null, or
        /// when reading it throws for any other reason.
        /// </summary>
        public string Category
        {
            get
            {
                try
                {
                    return Inventory.Categories.Description;
                }
                catch
                {
                    return "";
                }
            }
        }



        public string Department
        {
            get
            {
                try
                {
                    return Inventory.DepartmentName;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Description
        {
            get
            {
                try
                {
                    return Inventory.Description;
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
                    return Inventory.Description2;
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
                    return Inventory.Description3;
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
                    return Inventory.Description4;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Per-unit discount: OrigPrice 10.00 and Price 7.50 give 2.50.
        /// </summary>
        public decimal DiscAmt
        {
            get
            {
                try
                {
                    return OrigPrice - Price;
                }
                catch
                {
                    return 0m;
                }
            }
        }

        /// <summary>
        /// Discount as a fraction, not a percent: 2.50 / 10.00 gives 0.25. An OrigPrice of zero
        /// throws on division; the exception is logged and 0 is returned.
        /// </summary>
        public decimal DiscPerc
        {
            get
            {
                decimal mResult = 0;

                try
                {
                    mResult = (DiscAmt / OrigPrice);
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }

                return mResult;
            }
        }

        public string Sku
        {
            get
            {
                try
                {
                    return Inventory.Sku;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string SubCategory
        {
            get
            {
                try
                {
                    return Inventory.SubCategory.Description;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// When a coupon is set and the detail has no coupon and more than one unit, splits off
        /// a single-unit detail carrying the coupon and returns it.
        /// Else, applies the coupon to the detail itself and returns null.
        /// </summary>
        /// <returns></returns>
        public cTempReceiptDetail UpdateDetail()
        {
            if (this.SaleCouponId != null)
            {
                // Example: a detail of 3 units at OrigPrice 10.00 and an entry Price of 7.456 give
                // DiscAmt 2.544, rounded to 2.54. The new one-unit detail is priced 7.46 and the
                // original drops to 2 units. This method only returns the new detail, so the
                // caller has to add it.
                if (cDocDetailTemp.SaleCouponId == null && cDocDetailTemp.Quantity > 1) //create new detail
                {
                    cTempReceiptDetail mNewItem = new cTempReceiptDetail(this.cDocDetailTemp);

                    mNewItem.Quantity = 1;
                    cDocDetailTemp.Quantity = cDocDetailTemp.Quantity - 1;

                    mNewItem.Price = mNewItem.OrigPrice - Math.Round(DiscAmt, 2);
                    mNewItem.SaleCouponId = this.SaleCouponId;
                    return mNewItem;
                }
                else //add to single item
                {
                    // Spreads the entry's discount over the detail's units: DiscAmt 3.00 on 2
                    // units gives 1.50, so Price becomes OrigPrice minus 1.50.
                    decimal mDiscAmt = DiscAmt / cDocDetailTemp.Quantity;
                    cDocDetailTemp.Price = cDocDetailTemp.OrigPrice - Math.Round(mDiscAmt, 2);
                    cDocDetailTemp.SaleCouponId = this.SaleCouponId;
                }
            }

            return null;


        }

        public string Vendor
        {
            get
            {
                try
                {
                    return Inventory.Vendor.Company;
                }
                catch
                {
                    return "";
                }
            }
        }

    }

    /// <summary>
    /// Orders entries by OrigPrice, highest first, with nulls placed after all non-null entries.
    /// </summary>
    public class cDocListSort : System.Collections.Generic.IComparer<cDocListItem>
    {
        public int Compare(cDocListItem pItem1, cDocListItem pItem2)
        {
            if (pItem1 == null & pItem2 == null)
                return 0;
            else if (pItem2 == null)
                return -1;
            else if (pItem1 == null)
                return 1;
            else
            {
                #region Sort Descending Price
                 
                // Arguments are swapped for descending order: OrigPrice 5.00 against 8.00 returns
                // 1, so the 5.00 entry sorts later.
                int mResult = decimal.Compare(pItem2.OrigPrice, pItem1.OrigPrice);
                return mResult;

                #endregion
            }
        }

    }
}
