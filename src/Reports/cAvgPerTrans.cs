/*
 * Turns receipt and sales-order records into flat report rows, runs the average-per-transaction
 * report, and provides a cash drawer count row. cAvgPerTrans holds one row. Its constructors copy
 * store, workstation, document number, seller, date and amounts from a receipt line, a whole
 * receipt, a sales-order line or one side of a return receipt. Its Margin and MarginPerc
 * properties derive profit from ExtPrice and ExtCost. cAvgPerTransReport.RunReport loads receipt
 * lines and sales-order lines for a date range and maps each to a cAvgPerTrans, setting static
 * progress text that other code can read during the run. cCashDrawerAuditData wraps a drawer audit
 * or a drawer count and totals the counted denominations.
 */
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FrontEndV1_4.Reports
{
    /// <summary>
    /// One report row; which fields are filled depends on the constructor used, and fields a
    /// constructor does not set keep their defaults (null strings, zero amounts,
    /// DateTime.MinValue).
    /// </summary>
    public class cAvgPerTrans
    {
        #region Fields
        private String storename;
        private String wkstname;
        private String receiptnumfull;
        private String username;
        private String categoryname;
        private String departmentname;
        private String vendorname;

        /// <summary>
        /// Nullable so that a row can exist without a document number, as the parameterless
        /// constructor leaves it.
        /// </summary>
        private Int64? receiptnum;
        /// <summary>
        /// Number of lines the row stands for: 1 for a single line, the detail count for a whole
        /// receipt.
        /// </summary>
        private Int64 invcount;
        private decimal quantity;
        private decimal price;
        private decimal cost;
        private decimal extprice;
        private decimal extcost;
        private decimal origprice;
        private decimal extorigprice;

        private DateTime saledate;

        #endregion

        #region Constructors
        /// <summary>
        /// Empty row; Username, Category, Department, Vendor and DocType stay null and SaleDate
        /// stays DateTime.MinValue.
        /// </summary>
        public cAvgPerTrans()
        {
            storename = "";
            wkstname = "";
            receiptnumfull = "";
            receiptnum = null;
            invcount = 0;
            quantity = 0;
            price = 0;
            cost = 0;
            extprice = 0;
        }

        /// <summary>
        /// Row for one receipt line, with store, workstation, number and date taken from its parent
        /// header, so all lines of one receipt share them.
        /// </summary>
        public cAvgPerTrans(ReceiptDetail pDetail)
        {
            storename = pDetail.ReceiptHeader.StoreName;
            wkstname = pDetail.ReceiptHeader.WkstName;
            receiptnumfull = pDetail.ReceiptHeader.ReceiptNumFull;
            receiptnum = pDetail.ReceiptNum;
            this.DocType = "Receipt";
            invcount = 1;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            price = cConvert.ToDecimal(pDetail.PriceAdj);
            decimal tCost = cConvert.ToDecimal(pDetail.Cost);
            // Cost is stored with the opposite sign when the line quantity is negative, so a
            // returned line carries a negated unit cost.
            if (quantity < 0)
                tCost = 0-tCost;
            cost = tCost;
            extprice = cConvert.ToDecimal(pDetail.ExtPriceAdj);
            saledate = cConvert.ToDateTime(pDetail.ReceiptHeader.ReceiptDateTime);
            // A salesperson set on the line itself takes precedence over the receipt's cashier.
            if (pDetail.EmployeeId != null)
            {
                username = pDetail.Employee.UserName.Trim();
            }
            else
            {
                // If reading the cashier name throws, the exception is swallowed and Username
                // stays null rather than empty.
                try
                {
                    username = pDetail.ReceiptHeader.CashierUserName;
                }
                catch { }
            }
            // Extended cost is the sign-adjusted cost from above times the line quantity.
            extcost = cost * quantity;
            // A missing category and a failure while reading the inventory item both give an empty
            // Category, so grouping by category sees "" rather than null.
            try
            {
                if (pDetail.Inventory.CategoryName != null)
                    categoryname = pDetail.Inventory.CategoryName.Trim();
                else
                    categoryname = "";
            }
            catch
            {
                categoryname = "";
            }
            try
            {
                departmentname = pDetail.DepartmentName;
            }
            catch
            {
                departmentname = "";
            }
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            // Extended original price is original unit price times quantity, e.g. 12.50 × 2 =
            // 25.00.
            extorigprice = origprice * quantity;
            // The null-conditional leaves Vendor null when the line has no inventory item, instead
            // of throwing.
            vendorname = pDetail.Inventory?.VendorCompany;
        }

        /// <summary>
        /// Row for a whole receipt: Price and ExtPrice both hold the adjusted subtotal, Quantity
        /// holds the header's total item count, and Cost and OrigPrice stay zero.
        /// </summary>
        public cAvgPerTrans(ReceiptHeader pHeader)
        {
            storename = pHeader.StoreName;
            wkstname = pHeader.WkstName;
            receiptnumfull = pHeader.ReceiptNumFull;
            receiptnum = pHeader.ReceiptNum;
            this.DocType = "Receipt";
            invcount = pHeader.ReceiptDetails.Count;
            quantity = cConvert.ToDecimal(pHeader.TotalItemCount);
            price = cConvert.ToDecimal(pHeader.SubTotalAdj);
            extcost = 0;
            extprice = cConvert.ToDecimal(pHeader.SubTotalAdj);
            saledate = cConvert.ToDateTime(pHeader.ReceiptDateTime);
            try
            {
                // For a complex return the staff is read from the receipt reached through
                // pHeader.ReceiptHeader instead of from the return itself; no staff, or any
                // exception on the way, gives an empty Username.
                if (cReceiptHeader.isComplexReturn(pHeader))
                {
                    if (pHeader.ReceiptHeader.ReceiptStaffs.Count > 0)
                        username = pHeader.ReceiptHeader.ReceiptStaffs[0].Employee.UserName;
                    else
                        username = "";
                }
                else
                {
                    if (pHeader.ReceiptStaffs.Count > 0)
                        username = pHeader.ReceiptStaffs[0].Employee.UserName;
                    else
                        username = "";
                }
            }
            catch
            {
                username = "";
            }

            // ExtCost is summed line by line as cost times quantity, and each line's product is
            // negated when the receipt is a return type.
            foreach (ReceiptDetail tDetail in pHeader.ReceiptDetails)
            {
                decimal tDtlCost = cConvert.ToDecimal(tDetail.Cost) * cConvert.ToDecimal(tDetail.Quantity);
                if (cReceiptHeader.isType_Return(pHeader))
                    tDtlCost = 0-tDtlCost;
                extcost = extcost + tDtlCost;
            }
        }

        /// <summary>
        /// Row for one sales-order line: store comes from the order's inventory group display name,
        /// workstation from its location's store number, and the date is the order completion date.
        /// Unlike the receipt-line constructor, no property reads here are wrapped in try/catch.
        /// </summary>
        public cAvgPerTrans(SODetail pDetail)
        {
            storename = pDetail.SOHeader.InvGroup.DisplayName;
            wkstname = pDetail.SOHeader.CompanyLocation.StoreNum;
            receiptnumfull = pDetail.SOHeader.SoNumFull;
            receiptnum = pDetail.SOHeader.SONum;
            this.DocType = "Sales Order";
            invcount = 1;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            price = cConvert.ToDecimal(pDetail.Price);
            decimal tCost = cConvert.ToDecimal(pDetail.Cost);
            // Same sign rule as the receipt-line constructor: a negative quantity flips the stored
            // cost.
            if (quantity < 0)
                tCost = 0 - tCost;
            cost = tCost;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            saledate = cConvert.ToDateTime(pDetail.SOHeader.OrderCompleteDate);
            if (pDetail.EmployeeId != null)
            {
                username = pDetail.Employee.UserName.Trim();
            }
            else
                username = pDetail.SOHeader.CashierUsername;
            extcost = cost * quantity;
            // Null category or department becomes an empty string; category is trimmed, department
            // is not.
            categoryname = pDetail.Inventory.CategoryName?.Trim() ?? string.Empty;
            departmentname = pDetail.Inventory.DepartmentName ?? string.Empty;
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            extorigprice = origprice * quantity;
            vendorname = pDetail.Inventory.VendorCompany;
        }

        /// <summary>
        /// Row for one side of a receipt. For return-type receipts, isReturnItems true sums only
        /// lines with negative quantity and false only lines with zero or positive quantity; for
        /// other receipts Quantity, Price and ExtPrice stay zero and only ExtCost is filled.
        /// </summary>
        public cAvgPerTrans(ReceiptHeader pHeader, bool isReturnItems)
        {
            storename = pHeader.StoreName;
            wkstname = pHeader.WkstName;
            receiptnumfull = pHeader.ReceiptNumFull;
            receiptnum = pHeader.ReceiptNum;
            this.DocType = "Receipt";
            invcount = pHeader.ReceiptDetails.Count;
            quantity = 0;
            price = 0;
            extcost = 0;
            extprice = 0;
            saledate = cConvert.ToDateTime(pHeader.ReceiptDateTime);
            try
            {
                // The single & evaluates both operands, so isComplexReturn runs even when
                // isReturnItems is false; the linked receipt's staff is used only when both are
                // true.
                if (cReceiptHeader.isComplexReturn(pHeader) & isReturnItems)
                {
                    if (pHeader.ReceiptHeader.ReceiptStaffs.Count > 0)
                        username = pHeader.ReceiptHeader.ReceiptStaffs[0].Employee.UserName;
                    else
                        username = "";
                }
                else
                {
                    if (pHeader.ReceiptStaffs.Count > 0)
                        username = pHeader.ReceiptStaffs[0].Employee.UserName;
                    else
                        username = "";
                }
            }
            catch
            {
                username = "";
            }

            // Example for a return receipt with lines of quantity -1 (ExtPriceAdj -10) and 2
            // (ExtPriceAdj 20): isReturnItems true gives Quantity -1 and ExtPrice -10, false gives
            // Quantity 2 and ExtPrice 20.
            foreach (ReceiptDetail tDetail in pHeader.ReceiptDetails)
            {
                decimal tDtlCost = cConvert.ToDecimal(tDetail.Cost) * cConvert.ToDecimal(tDetail.Quantity);
                if (cReceiptHeader.isType_Return(pHeader))
                {
                    tDtlCost = 0 - tDtlCost;
                    if (isReturnItems && tDetail.Quantity < 0)
                    {
                        quantity = quantity + cConvert.ToDecimal(tDetail.Quantity);
                        // Price adds up the lines' PriceAdj values, so with several lines it is a
                        // sum of unit prices, not an average.
                        price = price + cConvert.ToDecimal(tDetail.PriceAdj);
                        extprice = extprice + cConvert.ToDecimal(tDetail.ExtPriceAdj);
                        extcost = extcost + tDtlCost;
                    }
                    else if(!isReturnItems && tDetail.Quantity >= 0)
                    {
                        quantity = quantity + cConvert.ToDecimal(tDetail.Quantity);
                        price = price + cConvert.ToDecimal(tDetail.PriceAdj);
                        extprice = extprice + cConvert.ToDecimal(tDetail.ExtPriceAdj);
                        extcost = extcost + tDtlCost;
                    }
                }
                else
                    extcost = extcost + tDtlCost;
            }
        }
        #endregion

        #region Properties
        public String StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public String WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }

        public String ReceiptNumFull
        {
            get { return receiptnumfull; }
            set { receiptnumfull = value; }
        }

        public String Username
        {
            get { return username; }
            set { username = value; }
        }

        public String Category
        {
            get { return categoryname; }
            set { categoryname = value; }
        }

        public String Department
        {
            get { return departmentname; }
            set { departmentname = value; }
        }

        public String Vendor
        {
            get { return vendorname; }
            set { vendorname = value; }
        }

        public Int64? ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        /// <summary>
        /// Set to "Receipt" or "Sales Order" by the data constructors; null for the parameterless
        /// one.
        /// </summary>
        public String DocType { get; set; }

        public Int64 InvCount
        {
            get { return invcount; }
            set { invcount = value; }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        public decimal ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }

        public decimal ExtCost
        {
            get { return extcost; }
            set { extcost = value; }
        }

        public decimal OrigPrice
        {
            get { return origprice; }
            set { origprice = value; }
        }

        public decimal ExtOrigPrice
        {
            get { return extorigprice; }
            set { extorigprice = value; }
        }

        public DateTime SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
        }

        /// <summary>
        /// Gross profit as ExtPrice minus ExtCost; a decimal overflow is caught and gives 0.
        /// </summary>
        public decimal Margin
        {
            get {
                decimal tReturn = 0;
                try
                {
                    tReturn = extprice - extcost;
                }
                catch { }
                return tReturn;
            }
        }

        /// <summary>
        /// Margin as a fraction of ExtPrice, e.g. ExtPrice 50 and ExtCost 30 give Margin 20 and
        /// MarginPerc 0.4; ExtPrice 0 throws DivideByZeroException, which is caught and yields 0.
        /// </summary>
        public decimal MarginPerc
        {
            get {
                decimal tReturn = 0;
                try
                {
                    tReturn = Margin / extprice;
                }
                catch { }
                return tReturn;
            }
        }
        #endregion

    }

    /// <summary>
    /// Runs the average-per-transaction report; its state is static, so every caller shares the
    /// same progress text and counters.
    /// </summary>
    public class cAvgPerTransReport
    {
        #region Run Report
        public static bool asyncRunning = false;
        public static string progressString = "";
        private static int count = 0;
        private static int countTotal = 0;
        /// <summary>
        /// Percentage of work done, from count and countTotal; 0 when countTotal is zero or
        /// negative, and any exception is logged and also gives 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int tReturn = 0;
                try
                {
                    if (countTotal <= 0)
                        tReturn = 0;
                    else
                    {
                        // 100 * count / countTotal is evaluated in int arithmetic before widening
                        // to long, so the result is truncated, e.g. count 25 of 200 gives 12.
                        long tVal = 100 * count / countTotal;
                        tReturn = cConvert.ToInt(tVal);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                return tReturn;
            }
        }

        /// <summary>
        /// Loads receipt lines and sales-order lines for minDate to maxDate and returns one row for
        /// each, receipt lines first and then sales-order lines.
        /// </summary>
        public static IEnumerable<cAvgPerTrans> RunReport(cDateRange filters)
        {
            progressString = "Initializing";
            DateTime minDate = filters.StartDate;
            DateTime maxDate = filters.getEndDate;

            //Load Data from Database
            progressString = "Loading";
            var detailCol = cReceiptDetail.getList(minDate, maxDate);
            var soCol = cSODetail.getList(minDate, maxDate);

            progressString = "Processing";
            // Select and Concat are deferred, so rows are built as the caller enumerates the
            // result, after this method has returned, and again on every new enumeration.
            var returnVal =  detailCol.Select(x=> new cAvgPerTrans(x)).Concat(soCol.Select(x=>new cAvgPerTrans(x)));
            return returnVal;
        }

        #endregion
    }

    /// <summary>
    /// Row for a cash drawer check built from either an audit or a count; all properties but
    /// Username and CarryOverAmount are read-only.
    /// </summary>
    public class cCashDrawerAuditData
    {
        #region Fields
        private String wkstname;
        private DateTime timestamp;
        private Decimal onedollarcount;
        private Decimal fivedollarcount;
        private Decimal tendollarcount;
        private Decimal twentydollarcount;
        private Decimal fiftydollarcount;
        private Decimal onehundreddollarcount;
        private Decimal onecentcount;
        private Decimal fivecentcount;
        private Decimal tencentcount;
        private Decimal twentyfivecentcount;
        private Decimal otherdenomcount;
        #endregion

        #region Constructors
        /// <summary>
        /// An audit supplies no denomination counts, so every count and CarryOverAmount start at
        /// zero and TotalAmount is 0.
        /// </summary>
        public cCashDrawerAuditData(CashDrawerAudit pDrawer)
        {
            wkstname = pDrawer.CompanyLocation.StoreNum;
            timestamp = cConvert.ToDateTime(pDrawer.TimeStamp);
            onedollarcount = 0;
            fivedollarcount = 0;
            tendollarcount = 0;
            twentydollarcount = 0;
            fiftydollarcount = 0;
            onehundreddollarcount = 0;
            onecentcount = 0;
            fivecentcount = 0;
            tencentcount = 0;
            twentyfivecentcount = 0;
            otherdenomcount = 0;
            Username = pDrawer.Employee.UserName;
            CarryOverAmount = 0;

        }
        public cCashDrawerAuditData(CashDrawerCount pDrawer)
        {
            wkstname = pDrawer.CompanyLocation.StoreNum;
            timestamp = cConvert.ToDateTime(pDrawer.TimeStamp);
            onedollarcount = cConvert.ToDecimal(pDrawer.OneDollarCount);
            fivedollarcount = cConvert.ToDecimal(pDrawer.FiveDollarCount);
            tendollarcount = cConvert.ToDecimal(pDrawer.TenDollarCount);
            twentydollarcount = cConvert.ToDecimal(pDrawer.TwentyDollarCount);
            fiftydollarcount = cConvert.ToDecimal(pDrawer.FiftyDollarCount);
            onehundreddollarcount = cConvert.ToDecimal(pDrawer.OneHundredDollarCount);
            onecentcount = cConvert.ToDecimal(pDrawer.OneCentCount);
            fivecentcount = cConvert.ToDecimal(pDrawer.FiveCentCount);
            tencentcount = cConvert.ToDecimal(pDrawer.TenCentCount);
            twentyfivecentcount = cConvert.ToDecimal(pDrawer.TwentyFiveCentCount);
            otherdenomcount = cConvert.ToDecimal(pDrawer.OtherDenomCount);
            Username = pDrawer.Employee.UserName;
            // A null carry-over amount becomes 0.
            CarryOverAmount = pDrawer.CarryOverAmount ?? 0;
        }
        #endregion

        #region Properties
        public String WkstName
        {
            get { return wkstname; }
        }

        public DateTime TimeStamp
        {
            get { return timestamp; }
        }

        public Decimal OneDollarCount
        {
            get { return onedollarcount; }
        }

        public Decimal FiveDollarCount
        {
            get { return fivedollarcount; }
        }

        public Decimal TenDollarCount
        {
            get { return tendollarcount; }
        }

        public Decimal TwentyDollarCount
        {
            get { return twentydollarcount; }
        }

        public Decimal FiftyDollarCount
        {
            get { return fiftydollarcount; }
        }

        public Decimal OneHundredDollarCount
        {
            get { return onehundreddollarcount; }
        }

        public Decimal OneCentCount
        {
            get { return onecentcount; }
        }

        public Decimal FiveCentCount
        {
            get { return fivecentcount; }
        }

        public Decimal TenCentCount
        {
            get { return tencentcount; }
        }

        public Decimal TwentyFiveCentCount
        {
            get { return twentyfivecentcount; }
        }

        public Decimal OtherDenomCount
        {
            get { return otherdenomcount; }
        }

        /// <summary>
        /// Face value of the drawer: each count times its denomination, with OneDollarCount and
        /// OtherDenomCount added as they are; e.g. 3 ones, 2 fives and 4 quarters give 3 + 10 + 1 =
        /// 14. CarryOverAmount is not included, and an overflow is caught and returns 0.
        /// </summary>
        public Decimal TotalAmount
        {
            get {
                decimal tReturn = 0;
                try
                {
                    tReturn = onedollarcount;
                    tReturn = tReturn + (fivedollarcount * 5);
                    tReturn = tReturn + (tendollarcount * 10);
                    tReturn = tReturn + (twentydollarcount * 20);
                    tReturn = tReturn + (fiftydollarcount * 50);
                    tReturn = tReturn + (onehundreddollarcount * 100);
                    tReturn = tReturn + (onecentcount * (decimal)0.01);
                    tReturn = tReturn + (fivecentcount * (decimal)0.05);
                    tReturn = tReturn + (tencentcount * (decimal)0.10);
                    tReturn = tReturn + (twentyfivecentcount * (decimal)0.25);
                    tReturn = tReturn + otherdenomcount;
                }
                catch { }
                return tReturn;
            }
        }

        public String Username { get; set; }
        public decimal CarryOverAmount { get; set; } = 0;
        #endregion
    }
}
