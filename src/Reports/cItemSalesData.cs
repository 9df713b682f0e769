/*
 * Flattens one sold receipt line into a plain report row whose values no longer depend on the
 * entity graph they came from. The detail-only constructor credits the row to the employee on the
 * line itself. The staff constructor credits it to the given ReceiptStaff record instead. Both
 * copy text and amounts from the ReceiptDetail, its Inventory and its ReceiptHeader. The
 * read/write properties expose each value, and Item builds a display label from the code and
 * description.
 */
using System;

using Model;
using FrontEndV1_4.Helper_Classes;
namespace FrontEndV1_4.Reports
{
    public class cItemSalesData
    {       
        private string username;
        private string sku;
        private string description;
        private string description2;
        private string description3;
        private string description4;
        private string size;
        private string attribute;
        private string attribute2;
        private string storename;
        private string wkstname;
        private string receiptnumfull;
        private string category;
        private string department;
        /// <summary>
        /// The staff constructor takes this from the staff record; the detail-only constructor
        /// takes it from the detail's own EmployeeId.
        /// </summary>
        private Int64? employeeid;
        private Int64? itemnum;
        private Int64? receiptnum;
        /// <summary>
        /// Each row built from a detail gets 1 and a default row gets 0, so summing InvCount over
        /// rows gives the number of receipt lines behind them.
        /// </summary>
        private Int64 invcount;
        private decimal quantity;
        private decimal price;
        private decimal cost;
        private decimal extprice;
        private decimal origprice;
        private DateTime saledate;
        #region constructor
        /// <summary>
        /// Strings start as empty rather than null, so Item can trim them without falling back, and
        /// the sale date defaults to today.
        /// </summary>
        public cItemSalesData()
        {
            username = "";
            sku = "";
            description = "";
            description2 = "";
            description3 = "";
            description4 = "";
            size = "";
            attribute = "";
            attribute2 = "";
            department = "";
            category = "";
            employeeid = null;
            itemnum = null;
            quantity = 0;
            price = 0;
            cost = 0;
            extprice = 0;
            origprice = 0;
            saledate = DateTime.Today;
            storename = "";
            wkstname = "";
            receiptnumfull = "";
            receiptnum = null;
            invcount = 0;
        }
        public cItemSalesData(ReceiptDetail pDetail)
        {
            // The Employee navigation is read only when EmployeeId is set, so a line with no
            // employee gets an empty username instead of throwing.
            if (pDetail.EmployeeId != null)
                username = pDetail.Employee.UserName;
            else
                username = "";
            sku = pDetail.Barcode;
            description = pDetail.Description;
            description2 = pDetail.Description2;
            description3 = pDetail.Description3;
            description4 = pDetail.Description4;
            size = pDetail.Size;
            attribute = pDetail.Attribute;
            // Reading through Inventory can throw, for example when Inventory is null. Any
            // exception here leaves an empty string rather than aborting the row.
            try
            {
                attribute2 = pDetail.Inventory.Attribute2;
            }
            catch
            {
                attribute2 = "";
            }
            try
            {
                // Handled the same way as the inventory reads: if reading DepartmentName throws
                // for any reason, the department is left empty.
                department = pDetail.DepartmentName;
            }
            catch
            {
                department = "";
            }
            try
            {
                category = pDetail.Inventory.CategoryName;
            }
            catch
            {
                category = "";
            }
            // Unlike the inventory and department reads, the header is read without a guard, so a
            // detail with a null ReceiptHeader makes the constructor throw.
            storename = pDetail.ReceiptHeader.StoreName;
            wkstname = pDetail.ReceiptHeader.WkstName;
            receiptnumfull = pDetail.ReceiptHeader.ReceiptNumFull;
            receiptnum = pDetail.ReceiptNum;
            employeeid = pDetail.EmployeeId;
            itemnum = pDetail.ItemNum;
            invcount = 1 ;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            // Price and ExtPrice take the adjusted values while OrigPrice keeps the original one,
            // so a report can show both side by side.
            price = cConvert.ToDecimal(pDetail.PriceAdj);
            cost = cConvert.ToDecimal(pDetail.Cost);
            extprice = cConvert.ToDecimal(pDetail.ExtPriceAdj);
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            // This constructor always calls getSaleDate, whereas the staff constructor calls it
            // only when SaleDate is non-null.
            saledate = cReceiptDetail.getSaleDate(pDetail);
        }
        /// <summary>
        /// returns the cItemSalesData with all the receipt information 
        /// This only can be used when report is not group
        /// </summary>
        /// <param name="pDetail"></param> 
        /// receipt detal information
        /// <param name="pStaff"></param> 
        /// recipet staff information
        public cItemSalesData(ReceiptDetail pDetail, ReceiptStaff pStaff)
        {
            // There is no null check here, unlike the detail-only constructor, so a staff record
            // without an Employee throws.
            username = pStaff.Employee.UserName;
            sku = pDetail.Barcode;
            description = pDetail.Description;
            description2 = pDetail.Description2;
            description3 = pDetail.Description3;
            description4 = pDetail.Description4;
            size = pDetail.Size; 
            attribute = pDetail.Attribute;
            try
            {
                attribute2 = pDetail.Inventory.Attribute2; 
            }
            catch
            {
                attribute2 = "";
            }
            
            try
            { 
                 department = pDetail.DepartmentName;
            }
            catch
            {
                department = "";
            }
            try
            {
                category = pDetail.Inventory.CategoryName;
            }
            catch
            {
                category = "";
            }
            storename = pDetail.ReceiptHeader.StoreName;
            wkstname = pDetail.ReceiptHeader.WkstName;
            receiptnumfull = pDetail.ReceiptHeader.ReceiptNumFull;
            receiptnum = pDetail.ReceiptNum;
            // The id comes from the staff record, not from the detail, so the row is credited to
            // pStaff.
            employeeid = pStaff.EmployeeId;
            itemnum = pDetail.ItemNum;  
            invcount =1 ;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            price = cConvert.ToDecimal(pDetail.PriceAdj);
            cost = cConvert.ToDecimal(pDetail.Cost);
            extprice = cConvert.ToDecimal(pDetail.ExtPriceAdj);  
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            // When SaleDate is null, saledate is never assigned and keeps the field default,
            // DateTime.MinValue, not today.
            if (pDetail.SaleDate != null)
                saledate = cReceiptDetail.getSaleDate(pDetail);
        }

        #endregion
        #region properties
        /// <summary>
        /// These are plain pass-through properties with no validation, so callers may overwrite any
        /// value, including setting strings to null.
        /// </summary>
        public string Username { get { return username; } set { username = value; } }
        public string Sku { get { return sku; } set { sku = value; } }
        public string Description { get { return description; } set { description = value; } }
        public string Description2 { get { return description2; } set { description2 = value; } }
        public string Description3 { get { return description3; } set { description3 = value; } }
        public string Description4 { get { return description4; } set { description4 = value; } }
        public string Size { get { return size; } set { size = value; } }
        public string Attribute { get { return attribute; } set { attribute = value; } }
        public string Attribute2 { get { return attribute2; } set { attribute2 = value; } }
        public string Department { get { return department; } set { department = value; } }
        public string Category { get { return category; } set { category = value; } }
        public string StoreName { get { return storename; } set { storename = value; } }
        public string WkstName { get { return wkstname; } set { wkstname = value; } }
        public string ReceiptNumFull { get { return receiptnumfull; } set { receiptnumfull = value; } }
        public Nullable<Int64>  EmployeeId { get { return employeeid; } set { employeeid = value; } }
        public Nullable<Int64> ItemNum { get { return itemnum; } set { itemnum = value; } }
        public Nullable<Int64> ReceiptNum { get { return receiptnum; } set { receiptnum = value; } }
        public Int64 InvCount { get { return invcount; } set { invcount = value; } }
        public decimal Quantity { get { return quantity; } set { quantity = value; } }
        public decimal Price { get { return price; } set { price = value; } }
        public decimal Cost { get { return cost; } set { cost = value; } }
        public decimal ExtPrice { get { return extprice; } set { extprice = value; } }
        public decimal OrigPrice { get { return origprice; } set { origprice = value; } }
        public DateTime SaleDate { get { return saledate; } set { saledate = value; } }
     
        public string Item{ 
            get {
                string ret= "";
                // Both parts are trimmed and joined by two spaces, e.g. sku " 123 " and
                // description "Shirt " give "123  Shirt". If either part is null, Trim throws and
                // the whole label becomes empty, not just the missing part.
                try{ ret = sku.Trim() + "  " + description.Trim(); }
                catch{}
                return ret;
            } 
        }
        #endregion
    }
}
