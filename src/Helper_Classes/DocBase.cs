/*
 * Gives point-of-sale documents one shape, whether they come from a receipt, a sales order, a
 * service ticket, an estimate or a plain inventory item, so that forms can read the same
 * properties. cDocHeaderBase holds the header: customer, store, staff, tax group, notes and money
 * totals. Its constructors copy from a stored header or, for a blank document, from the current
 * company and employee state. cDocDetailBase holds one line, and its Price, DiscAmt and DiscPerc
 * setters keep price and discount in step. Both classes round money to two places through the same
 * format-and-parse helper.
 */
using System;
using Model;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using System.Globalization;

namespace FrontEndV1_4.Helper_Classes {
/// <summary>
/// This object abstracts away the type of Document you may be working
/// with.  So it can be a Receipt, or a Service object, and the property
/// value will be the same.
/// 
/// Can create a new blank object if you wish too
/// 
/// Can also create a new object from an existing database document
/// </summary>
public class cDocHeaderBase {
    /// <summary>
    /// True = in Edit mode on a <strong>new</strong>
    /// document. This is the Receipt mode.
    /// False = in Edit mode on an existing document
    /// </summary>
    public bool createNew { get; set; } = false;

    /// <summary>
    /// A blank document sets these to empty strings, and receipt and sales order headers copy them.
    /// A service header leaves Notes1–Notes4 null and puts its comments in NotesLong.
    /// </summary>
    public string Notes1;
    public string Notes2;
    public string Notes3;
    public string Notes4;
    public string NotesLong;
    /// <summary>
    /// No constructor sets these two. Only FindCustomer fills them, and only when the customer it
    /// finds has a different code from the current CustomerCode.
    /// </summary>
    public string CustNotes;
    public string CustTerms;
    /// <summary>
    /// Subtracted from SubTotal by SubTotalAdj, with null treated as zero. No constructor sets it.
    /// </summary>
    public decimal? ReceiptDiscAmt;
    public long? SaleCouponId;
    public bool SaleCouponIsCoupon = false;
    /// <summary>
    /// Builds a blank document from the current company, workstation and logged-in employee.
    /// </summary>
    public cDocHeaderBase() {//Blank New Receipt
        // With no current inventory group, every member keeps its default, so StaffList and
        // TenderList stay null. TotalPayments then logs the exception and returns zero, and
        // Staff_Primary returns null.
        if (cCompany.currentInvGroup == null)
            return;
        Address1 = cCompany.currentInvGroup.Address1;
        CityStateZip = cCompany.currentInvGroup.CityStateZip;
        CompanyCode = cCompany.CompanyCode;
        CompanyLocation = cCompany.ReturnCurrentWkst();
        Customer = null;
        CustomerCode = null; //Don't initialize the Slim Customer.  We'll have it added later
        DocNum = 0;
        // Records when editing began. The service constructor never sets it, so there it stays at
        // DateTime.MinValue.
        docStartTime = DateTime.Now;
        DocType = 0;
        Employee = cEmployee.currentUser;
        EmployeeId = cEmployee.EmployeeId;
        InvGroup = cCompany.currentInvGroup;
        InvGroupId = cCompany.currentInvGroupId;
        LocationId = cCompany.LocationId;
        Notes1 = "";
        Notes2 = "";
        Notes3 = "";
        Notes4 = "";
        NotesLong = "";
        // The current user becomes the only staff entry, which makes them Staff_Primary.
        StaffList = new List<cDocStaffItem>() { new cDocStaffItem(cEmployee.currentUser) };
        TaxExempt = false;
        TaxGroup = cCompany.TaxGroup;
        TaxGroupId = cCompany.TaxGroupId;
        TenderList = new List<cTempReceiptTenderItem>();
        VoidReason = "";
    }

    /// <summary>
    /// Copies a stored receipt header into this shape, then logs how long the copy took.
    /// </summary>
    public cDocHeaderBase(ReceiptHeader pHeader) {//Existing Receipt
        // This start time goes to cDebug.log_General, which gets the elapsed duration for the
        // "Recall Receipt" entry.
        var stopwatch = DateTime.Now;

        Address1 =      pHeader.Address1;
        CityStateZip =  pHeader.CityStateZip;
        CompanyCode =   pHeader.CompanyCode;
        CompanyLocation= pHeader.CompanyLocation;
        Customer =      pHeader.Customer;
        CustomerCode =  pHeader.CustomerCode;
        DocNum =        pHeader.ReceiptNum;
        docStartTime =  DateTime.Now;
        // The receipt type comes from cReceiptHeader.set_ReceiptType, so DocType follows whatever
        // that call returns for this header.
        DocType =       cReceiptHeader.set_ReceiptType(pHeader, 0);
        Employee =      pHeader.Employee;
        EmployeeId =    pHeader.CreatedBy;
        // Reads through CompanyLocation, so a header without one throws a NullReferenceException
        // out of the constructor.
        InvGroup =      pHeader.CompanyLocation.InvGroup;
        InvGroupId =    pHeader.InvGroupId;
        LocationId =    pHeader.LocationId;
        Notes1 =        pHeader.Notes1;
        Notes2 =        pHeader.Notes2;
        Notes3 =        pHeader.Notes3;
        Notes4 =        pHeader.Notes4;
        NotesLong =     pHeader.NotesLong;
        SaleCouponName= pHeader.SaleCouponName;
        StaffList =     cDocStaffItem.BuildList(pHeader);
        TaxExempt =     false;
        // TaxGroup comes from the company setting while TaxGroupId comes from the header.
        // Assigning TaxGroup also rebuilds TaxDetails.
        TaxGroup =      cCompany.TaxGroup;
        TaxGroupId =    pHeader.TaxGroupId;
        // TenderList starts empty, so TotalPayments is zero until tenders are added.
        TenderList =    new List<cTempReceiptTenderItem>();
        isTaxInclusive = pHeader.IsTaxInclusive ?? false;
        VoidReason =    "";
        cDebug.log_General("Recall Receipt", stopwatch);
    }

    /// <summary>
    /// Copies a sales order header. The address comes from the linked Customer, so that Customer
    /// must be present.
    /// </summary>
    public cDocHeaderBase(SOHeader pHeader) {//Existing Sales Order
        var stopwatch = DateTime.Now;
        Address1 =      pHeader.Customer.Address1;
        CityStateZip = pHeader.Customer.CityStateZip;
        CompanyCode = pHeader.CompanyCode;
        CompanyLocation = pHeader.CompanyLocation;
        Customer = pHeader.Customer;
        CustomerCode = pHeader.CustomerCode;
        DocNum = (long)pHeader.SONum;
        docStartTime = DateTime.Now;
        // 101 maps to "Sales Order" in DocTypeString.
        DocType = 101;
        Employee = pHeader.Employee;
        EmployeeId = pHeader.EmployeeId;
        InvGroup = pHeader.CompanyLocation.InvGroup;
        InvGroupId = pHeader.InvGroupId;
        LocationId = pHeader.LocationId;
        Notes1 = pHeader.Notes1;
        Notes2 = pHeader.Notes2;
        Notes3 = pHeader.Notes3;
        Notes4 = pHeader.Notes4;
        NotesLong = pHeader.NotesLong;
        TaxExempt = false;
        TaxGroup = cCompany.TaxGroup;
        TaxGroupId = pHeader.TaxGroupId;
        isTaxInclusive = pHeader.IsTaxInclusive ?? false;
        SaleCouponName = pHeader.SaleCouponName;
        // The staff list starts empty, so Staff_Primary falls back to a new entry for the current
        // user.
        StaffList = new List<cDocStaffItem>();
        TenderList = new List<cTempReceiptTenderItem>();
        VoidReason = "";
        cDebug.log_General("Recall Receipt", stopwatch);
    }

    /// <summary>
    /// Copies a service header. Unlike the other sources, it also loads Total and SubTotal from the
    /// actual amounts, with null taken as zero, so TotalDue and isPaidFull have values to work
    /// from.
    /// </summary>
    public cDocHeaderBase(ServiceHeader pHeader) {//Existing Service
        Address1 =      pHeader.Address1;
        CityStateZip =  pHeader.CityStateZip;
        CompanyCode =   pHeader.CompanyCode;
        CompanyLocation= pHeader.CompanyLocation;
        Customer =      pHeader.Customer;
        CustomerCode =  pHeader.CustomerCode;
        Total=          pHeader.TotalActual??0;
        SubTotal=       pHeader.SubTotalActual??0;
        DocNum=         pHeader.ServiceNum??0;
        // DocTypeString has no entry for 102, so it returns an empty string for service documents.
        DocType =       102; //Service
        Employee =      pHeader.Employee;
        EmployeeId =    pHeader.EmployeeId;
        InvGroup =      pHeader.InvGroup;
        InvGroupId =    pHeader.InvGroupId;
        LocationId =    pHeader.LocationId;
        // The service comments go into NotesLong, which is enough on its own to make hasDocNotes
        // true.
        NotesLong =     pHeader.Comments;
        TaxExempt =     false;
        TaxGroup =      cCompany.TaxGroup;
        TaxGroupId =    pHeader.TaxGroupId;
        isTaxInclusive =pHeader.IsTaxInclusive ?? false;
        StaffList =     new List<cDocStaffItem>();
        TenderList =    new List<cTempReceiptTenderItem>();
        VoidReason =    "";
    }

    public string Address1 { get; set; }
    public string CityStateZip { get; set; }
    public long? CompanyCode { get; set; }
    public CompanyLocation CompanyLocation { get; set; }
    private Customer customer {
        get;
        set;
    }
    public Customer Customer {
        get { return customer; }
        set { customer = value; }
    }
    public long? CustomerCode { get; set; }
    /// <summary>
    /// Gives the customer as "Last, First" text, or an empty string when no real customer is
    /// attached. Any exception is logged and not thrown.
    /// </summary>
    public string CustomerName {
        get {
            var result = "";
            try {
                if(!cCustomer.isNullEntity(Customer))
                    result = Customer.Last_FirstName;
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }
    public long DocNum { get; set; }
    /// <summary>
    /// Joins the trimmed store number and the document number, so StoreNum "12 " with DocNum 345
    /// gives "12-345". With no CompanyLocation, WkstName is empty and the result is "-345".
    /// </summary>
    public string DocNumFull {
        get {
            var result = "";
            try {
                result = WkstName + "-" + DocNum.ToString();
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }
    public DateTime docStartTime { get; set; }
    public long DocType { get; set; }
    /// <summary>
    /// Turns the numeric DocType into a display label. Any code not listed here gives an empty
    /// string.
    /// </summary>
    public string DocTypeString {
        get {
            if(DocType == 2)
                return "Cancelled";
            if(DocType == 4)
                return "Defective";
            if(DocType == 7)
                return "Demo";
            if(DocType == 5)
                return "Held";
            if(DocType == 6)
                return "Lost Sale";
            if(DocType == 8)
                return "Recalled";
            if(DocType == 1)
                return "Return";
            if(DocType == 0)
                return "Sale";
            if(DocType == 101)
                return "Sales Order";
            if(DocType == 3)
                return "Void";
            if(DocType == 103)
                return "Layaway Paid Off";
            return "";
        }
    }
    public Employee Employee { get; set; }
    public long? EmployeeId { get; set; }
    public bool isTaxInclusive { get; set; }

    /// <summary>
    /// Looks up a customer by id and attaches it. If the lookup gives a null entity, the document
    /// keeps its current customer unchanged.
    /// </summary>
    public void FindCustomer(string customerId) {
        var customer = cCustomer.getSingle(customerId);
        if(!cCustomer.isNullEntity(customer)) {
            // Customer notes and terms are copied only when the customer changes. Picking the same
            // customer again therefore leaves any edited CustNotes or CustTerms in place.
            if(CustomerCode != customer.CustomerCode) {
                CustNotes = customer.Notes;
                CustTerms = customer.BillingTerms;
            }
            Customer = customer;
            CustomerCode = customer.CustomerCode;
        }
    }

    /// <summary>
    /// Hands the attached customer to cCustomer.getCustInfo. Returns an empty string when there is
    /// no customer or the call throws.
    /// </summary>
    public string getCustInfo {
        get {
            var result = "";
            try {
                if(!cCustomer.isNullEntity(Customer))
                    result = cCustomer.getCustInfo(Customer);
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }

    /// <summary>
    /// True if any header note field has text. CustNotes and CustTerms are not part of the check.
    /// </summary>
    public bool hasDocNotes {
        get {
            if(!string.IsNullOrEmpty(Notes1))
                return true;
            if(!string.IsNullOrEmpty(Notes2))
                return true;
            if(!string.IsNullOrEmpty(Notes3))
                return true;
            if(!string.IsNullOrEmpty(Notes4))
                return true;
            if(!string.IsNullOrEmpty(NotesLong))
                return true;
            return false;
        }
    }
    public long? InvGroupId { get; set; }
    public InvGroup InvGroup { get; set; }
    /// <summary>
    /// Compares TotalDue with zero, after turning the sign around for returns, because a return's
    /// total and payments are expected to be negative.
    /// </summary>
    public bool isPaidFull {
        get {
            var result = false;
            try {
                decimal amountDue = TotalDue;
                // Example: a return with Total -20 and payments -5 has TotalDue -15. Negated this
                // is 15, which is above zero, so the return is not paid. A sale with Total 50 and
                // payments 60 has TotalDue -10, so it counts as paid.
                if(DocType == 1) //Return
                    amountDue = (decimal)0.00 - amountDue;
                if(amountDue <= decimal.Zero)
                    result = true;
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }
    public string LocationId { get; set; }
    public long? LoyaltyId { get; set; }
    public List<cTempReceiptTenderItem> TenderList { get; set; }
    public string SaleCouponName { get; set; }
    public List<cDocStaffItem> StaffList { get; set; }
    /// <summary>
    /// Returns the first staff entry. An empty list gives a new entry for the current user on each
    /// call, and a null list gives null.
    /// </summary>
    public cDocStaffItem Staff_Primary {
        get {
            try {
                if(StaffList.Count > 0)
                    return StaffList[0];
                return new cDocStaffItem(cEmployee.currentUser);
            } catch {
                return null;
            }
        }
    }
    /// <summary>
    /// Null when Staff_Primary is null, because the exception from reading EmployeeId is caught.
    /// </summary>
    public long? Staff_PrimaryId {
        get {
            try {
                return Staff_Primary.EmployeeId;
            } catch {
                return null;
            }
        }
    }
    /// <summary>
    /// Trimmed display name of the inventory group, or an empty string when InvGroup or its name is
    /// null.
    /// </summary>
    public string StoreName {
        get {
            var result = "";
            try {
                result = InvGroup.DisplayName.Trim();
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }
    public decimal SubTotal { get; set; }

    /// <summary>
    /// Takes ReceiptDiscAmt from SubTotal, with null as zero, and passes the difference to
    /// cDecimal.Truncate with 2.
    /// </summary>
    public decimal SubTotalAdj() {
        return cDecimal.Truncate(SubTotal - (ReceiptDiscAmt ?? 0), 2);
    }

    public decimal Tax { get; set; }

    public bool TaxExempt { get; set; }

    private TaxGroups taxGroup;
    /// <summary>
    /// Each assignment rebuilds TaxDetails from the new group, so TaxDetails always follows the
    /// last group assigned.
    /// </summary>
    public TaxGroups TaxGroup {
        get { return taxGroup; }
        set {
            taxGroup = value;
            TaxDetails = cDocTaxItem.BuildList(value);
        }
    }
    public List<cDocTaxItem> TaxDetails { get; set; }
    public long? TaxGroupId { get; set; }
    /// <summary>
    /// These three tax accessors return zero or false when TaxGroup is null or the conversion
    /// throws.
    /// </summary>
    public decimal Tax_FoodTaxRate {
        get {
            try {
                return cConvert.ToDecimal(TaxGroup.FoodTaxRate);
            } catch {
                return decimal.Zero;
            }
        }
    }
    public bool Tax_isPerItem {
        get {
            try {
                return cConvert.ToBool(TaxGroup.IsPerItem);
            } catch {
                return false;
            }
        }
    }
    public decimal Tax_RestockingFee {
        get {
            try {
                return cConvert.ToDecimal(TaxGroup.RestockingFee);
            } catch {
                return decimal.Zero;
            }
        }
    }
    public decimal Total { get; set; }
    /// <summary>
    /// Total minus TotalPayments, rounded to two places. Example: Total 100.456 and payments 40.00
    /// give 60.456, which becomes 60.46.
    /// </summary>
    public decimal TotalDue {
        get {
            decimal result = default(decimal);
            try {
                result = Total - TotalPayments;
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return TwoPlacePrecision(result);
        }
    }

    //This will convert a decimal to 2 decimal points, rounded away from zero (so 2.475 becomes 2.48)
    static NumberFormatInfo _numberFormatInfo = new NumberFormatInfo();
    /// <summary>
    /// Formats the value with the "N" pattern and two decimal digits, then parses the text back.
    /// This invariant-style format info writes "1,234.57" for 1234.567, and NumberStyles.Number
    /// accepts that comma again.
    /// </summary>
    static decimal TwoPlacePrecision(decimal input) {
        _numberFormatInfo.NumberDecimalDigits = 2;
        decimal result;
        // If parsing fails, TryParse sets result to zero, so the method returns 0 and not the
        // input.
        decimal.TryParse(input.ToString("N", _numberFormatInfo), NumberStyles.Number, _numberFormatInfo, out result);
        return result;
    }
    /// <summary>
    /// Sums the Amount of each tender in TenderList and rounds the sum to two places. A null list
    /// is caught and logged, giving zero.
    /// </summary>
    public decimal TotalPayments {
        get {
            decimal result = default(decimal);
            try {
                foreach(cDocTenderItem tender in TenderList) {
                    result += tender.Amount;
                }
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return TwoPlacePrecision(result);
        }
    }
    /// <summary>
    /// Trimmed user name of the document's employee, or an empty string when Employee or its
    /// UserName is null.
    /// </summary>
    public string Username {
        get {
            var result = "";
            try {
                result = Employee.UserName.Trim();
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }
    public string VoidReason { get; set; }
    /// <summary>
    /// Trimmed store number of the company location. DocNumFull uses it as its prefix.
    /// </summary>
    public string WkstName {
        get {
            var result = "";
            try {
                result = CompanyLocation.StoreNum.Trim();
            } catch(Exception e) {
                cDebug.log_Exception(e);
            }
            return result;
        }
    }
}
/// <summary>
/// This object abstracts away the type of Document you may be working
/// with.  So it can be a Receipt, or a Service object, and the property
/// value will be the same.
/// 
/// Can create a new blank object if you wish too
/// 
/// Can also create a new object from an existing database document
/// </summary>
public class cDocDetailBase {
    /// <summary>
    /// Every constructor leaves this at 0.
    /// </summary>
    public int tempId { get; set; }

    //This will convert a decimal to 2 decimal points, rounded away from zero (so 2.475 becomes 2.48)
    static NumberFormatInfo _numberFormatInfo = new NumberFormatInfo();
    static decimal TwoPlacePrecision(decimal input) {
        _numberFormatInfo.NumberDecimalDigits = 2;
        decimal result;
        decimal.TryParse(input.ToString("N", _numberFormatInfo), NumberStyles.Number, _numberFormatInfo, out result);
        return result;
    }

    /// <summary>
    /// Blank line item. Price is assigned while OrigPrice is still zero, which sets DiscAmt to
    /// zero.
    /// </summary>
    public cDocDetailBase() {
        tempId = 0;
        Barcode = string.Empty;
        Description = string.Empty;
        EmployeeId = cEmployee.EmployeeId;
        Inventory = null;
        ItemNum = 0;
        Tax = decimal.Zero;
        Price = decimal.Zero;
        Quantity = decimal.Zero;
        ReturnQty = decimal.Zero;
        OrigPrice = decimal.Zero;
        // The backing fields are then reset directly, so that the setters' side effects do not
        // leave any leftover discount.
        discAmt = default(decimal);
        discPerc = default(decimal);
        price = default(decimal);
        quantity = default(decimal);

        Notes = string.Empty;
        ReturnQty = decimal.Zero;
        SnList = new EntityList<InvSN>();
    }
    /// <summary>
    /// Copies text and tax from a temporary receipt line. Price, OrigPrice and Quantity are not
    /// copied and stay zero.
    /// </summary>
    public cDocDetailBase(cTempReceiptDetail pDetail) {
        Barcode =       pDetail.Barcode;
        Description =   pDetail.Description;
        EmployeeId =    pDetail.EmployeeId;
        Inventory =     pDetail.Inventory;
        ItemNum =       pDetail.ItemNum;
        // Only this source rounds Tax to two places. The ReceiptDetail constructor copies Tax as
        // stored.
        Tax =           TwoPlacePrecision(pDetail.Tax);
        tempId =        0;
        Notes =         pDetail.Notes;
        ReturnQty =     pDetail.ReturnQty;
        SnList =        new EntityList<InvSN>();
    }
    /// <summary>
    /// Estimate lines bring no tax, employee, notes or return quantity, so those are set to zero,
    /// null or empty.
    /// </summary>
    public cDocDetailBase(EstimateDetail pDetail) {
        Barcode =       pDetail.Barcode;
        Description =   pDetail.Description;
        EmployeeId =    null;
        Inventory =     pDetail.Inventory;
        ItemNum =       pDetail.ItemNum;
        Tax =           decimal.Zero;
        tempId =        0;
        Notes =         "";
        ReturnQty =     decimal.Zero;
        SnList =        new EntityList<InvSN>();
    }
    public cDocDetailBase(ReceiptDetail pDetail) {
        Barcode =       pDetail.Barcode;
        Description =   pDetail.Description;
        EmployeeId =    pDetail.EmployeeId;
        Inventory =     pDetail.Inventory;
        ItemNum =       pDetail.ItemNum;
        Tax =           pDetail.Tax??0;
        tempId =        0;
        Notes =         pDetail.Notes;
        ReturnQty =     pDetail.ReturnQty??0;
        SnList =        new EntityList<InvSN>();
    }
    /// <summary>
    /// The SKU is trimmed into Barcode, with a null SKU giving an empty string. Tax and prices stay
    /// zero.
    /// </summary>
    public cDocDetailBase(SODetail pDetail) {
        ItemNum =       pDetail.ItemNum;
        Barcode =       pDetail.Sku == null ? string.Empty : pDetail.Sku.Trim();
        Description =    pDetail.Description;
        EmployeeId =    pDetail.EmployeeId;
        Inventory =     pDetail.Inventory;
        tempId =        0;
        Notes =         pDetail.Notes;
        ReturnQty =     pDetail.ReturnQty??0;
        SnList =        new EntityList<InvSN>();
    }
    /// <summary>
    /// OrigPrice is set before Price, because the Price setter works out DiscAmt and DiscPerc from
    /// OrigPrice. With OrigPrice 20 and Price 15 the line gets DiscAmt 5 and DiscPerc 25.
    /// </summary>
    public cDocDetailBase(Model.ServiceDetail pDetail) {
        ItemNum =       pDetail.ItemNum;
        Description =    pDetail.Description;
        // Takes the employee from the parent header, so ServiceHeader must be loaded.
        EmployeeId =    pDetail.ServiceHeader.EmployeeId;
        Inventory =     pDetail.Inventory;
        Quantity =      (decimal)pDetail.Quantity;
        OrigPrice =     pDetail.PriceOriginal??0;
        Price =         pDetail.Price??0;
        Barcode =       pDetail.Barcode;
        tempId =        0;
        Notes =         pDetail.Comments;
        SnList =        new EntityList<InvSN>();
    }
    /// <summary>
    /// Service work lines have no inventory, so ItemNum is null and Barcode holds the service
    /// number. SnList and EmployeeId are not set and stay null.
    /// </summary>
    public cDocDetailBase(Model.ServiceWork pDetail) {
        Inventory =     null;
        ItemNum =       null;
        Barcode =       pDetail.ServiceNum;
        Description =   pDetail.Description;
        OrigPrice =     pDetail.PriceEstimate??0;
        Price =         pDetail.PriceEstimate??0;
        // Hours serve as the quantity, so ExtPrice is the estimated hours times the estimated
        // price.
        Quantity =      pDetail.HoursEstimate??0;
        Notes =         pDetail.Comments;
    }
    public cDocDetailBase(Model.ServiceItem pDetail) {
        Inventory =     null;
        ItemNum =       null;
        Barcode =       pDetail.ServiceNum;
        Description =   pDetail.Description;
        OrigPrice =     pDetail.PriceEstimate??0;
        Price =         pDetail.PriceEstimate??0;
        // Service items use TempHours as the quantity, with null taken as zero.
        Quantity =      pDetail.TempHours??0;
        Notes =         pDetail.Comments;
    }
    /// <summary>
    /// Requires pItem to be non-null, since ItemNum and Description are read from it directly.
    /// </summary>
    public cDocDetailBase(Model.Inventory pItem, string mSearchSku) {
        //NOTE - this is used to build a detail in a Gift Card scenario on the Receipt form
        Inventory = pItem;
        ItemNum = pItem.ItemNum;
        // Barcode holds the text that was searched for, not the item's own SKU, which stays
        // available through Sku.
        Barcode = mSearchSku;
        Description = pItem.Description;
        EmployeeId = cEmployee.EmployeeId;
        Tax = decimal.Zero;
        tempId = 0;
        SnList = new EntityList<InvSN>();
    }

    #region -= Item properties =-
    public Inventory    Inventory { get; set; }
    public long?        ItemNum { get; set; }
    public string       Barcode { get; set; }
    public string       Description { get; set; }
    public decimal      Tax { get; set; }
    public string       TaxRateItems { get; set; }
	private decimal discPerc;
    /// <summary>
    /// Setting a percentage works out DiscAmt from the current price, not from OrigPrice, and
    /// leaves price as it is. If the multiplication throws, DiscAmt becomes zero.
    /// </summary>
    public decimal      DiscPerc {
        get => discPerc;
        set {
            discPerc = value;
            try {
                // Example: price 15 with DiscPerc 25 gives 15 * 0.25, so DiscAmt is 3.75.
                var calc = price * (DiscPerc / 100);
                discAmt = decimal.Zero + calc;
            }
            catch { discAmt = default(decimal); }
        }
    }
	private decimal discAmt;
    /// <summary>
    /// Setting an amount works out DiscPerc as a share of OrigPrice, so amount 5 on OrigPrice 20
    /// gives 25. When OrigPrice is zero, DiscPerc keeps its old value.
    /// </summary>
    public decimal      DiscAmt {
        get => discAmt;
        set {
            if(OrigPrice != decimal.Zero)
                discPerc = (value / OrigPrice) * 100;
            discAmt = value;
        }
    }

    public decimal      OrigPrice { get; set; }
    public decimal      Cost { get; set; }
	private decimal price;
    /// <summary>
    /// Setting a price treats the gap from OrigPrice as the discount, through the DiscAmt setter,
    /// so OrigPrice must already hold its value.
    /// </summary>
    public decimal      Price {
        get { return price; }
        set {
            // A price above OrigPrice gives a negative DiscAmt and DiscPerc. For example,
            // OrigPrice 10 and Price 12 give DiscAmt -2 and DiscPerc -20.
            DiscAmt = OrigPrice - value;
            price = value;
        }
    }
	private decimal quantity;
    public decimal      Quantity {
        get ;
        set ;
    }
    
    public string Notes { get; set; }
    public long? SaleCouponId { get; set; }
    public decimal ReturnQty { get; set; }
    public long? EmployeeId { get; set; }
    /// <summary>
    /// Only lines without a sale coupon may be consolidated.
    /// </summary>
    public bool canConsolidate => SaleCouponId == null;

    #endregion

    public EntityList<InvSN> SnList { get; set; }

    /// <summary>
    /// Comes from the global company setting, not from the document the line was built from.
    /// </summary>
    public long? CompanyCode => cCompany.CompanyCode;
    /// <summary>
    /// Attribute ~ Color
    /// </summary>
    public string Attribute => Inventory?.Attribute ?? string.Empty;
    /// <summary>
    /// These values come from the linked Inventory and are empty strings when there is no inventory
    /// or the nested object is null.
    /// </summary>
    public string Category => Inventory?.Categories?.Description ?? string.Empty;
    public string Department => Inventory?.DepartmentName ?? string.Empty;
    public string Description2 => Inventory?.Description2 ?? string.Empty;
    public string Description3 => Inventory?.Description3 ?? string.Empty;
    public string Description4 => Inventory?.Description4 ?? string.Empty;
    /// <summary>
    /// Attribute ~ Size
    /// </summary>
    public string Size => Inventory?.Size?.Trim() ?? string.Empty;
    public string Sku => Inventory?.Sku ?? string.Empty;
    public string SubCategory => Inventory?.SubCategory?.Description ?? string.Empty;
    public string Vendor => Inventory?.Vendor?.Company ?? string.Empty;

    /// <summary>
    /// Example: Quantity 3, OrigPrice 20 and Price 15 give OrigExtPrice 60 and ExtPrice 45.
    /// </summary>
    public decimal OrigExtPrice => OrigPrice * Quantity;
    public decimal ExtPrice => Quantity * Price;

    /// <summary>
    /// Each flag is false when the line has no Inventory, as with service work and service item
    /// lines.
    /// </summary>
    public bool IsPackage => Inventory?.IsPackage ?? false;
    public bool IsTaxable => Inventory?.IsTaxable ?? false;
    public bool IsArPayment => Inventory?.IsARPayment ?? false;
    public bool IsFoodItem => Inventory?.IsFoodItem ?? false;
    public bool IsLottoPayout => Inventory?.IsLottoPayout ?? false;
}
}
