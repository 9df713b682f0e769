/*
 * Turns one of four source records (an in-progress sale, an in-progress sales order, a saved
 * receipt or a saved sales order) into flat values that a receipt layout can print. Each
 * constructor reads its source once and stores plain values, so later edits to the source do not
 * change them. The saved-receipt constructor is the exception: it also keeps the header entity,
 * which ReceiptId reads. Customer company and store credit are looked up only when a customer code
 * is present. Tender rows are joined into two newline-separated columns plus a total.
 * DetailHeader_40Col and ReceiptNotes_40Col build their text from settings and stored notes each
 * time they are read.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cPrintHeader
    {
        #region Constructors
        /// <summary>
        /// Builds from an in-progress sale. It is the only constructor that sets AmountDue and
        /// DocType as well as ChangeDue, and its receipt type flags are derived from that same
        /// DocType code.
        /// </summary>
        public cPrintHeader(cTempHeader pItem)
        {
            // Null for every source except a saved receipt, which is the only constructor that
            // keeps its header entity.
            ReceiptHeader = null;
            Address1 = pItem.Address1;
            AmountDue = pItem.TotalDue;
            AssociateName = pItem.Staff_Primary.UserName;
            CashierName = pItem.Employee.UserName;
            ChangeDue = cConvert.ToDecimal(pItem.ChangeDue);
            CityStateZip = pItem.CityStateZip;
            // The company motto is a template whose "*StoreName*" and "*CompanyName*" tokens are
            // replaced. For example, "Thanks for shopping at *StoreName*" with store "Main St"
            // becomes "Thanks for shopping at Main St".
            string xComment = cCompany.Motto;
            xComment = xComment.Replace("*StoreName*", pItem.StoreName);
            xComment = xComment.Replace("*CompanyName*", cCompany.CompanyName);
            Comment = xComment;
            // Customer lookups run only for a coded customer; otherwise CustomerCompany stays null
            // and StoreCredit keeps its default of 0.
            if (pItem.CustomerCode != null)
            {
                // A failure reading the related customer is logged and leaves CustomerCompany
                // null, but store credit is still looked up afterwards.
                try
                {
                    CustomerCompany = pItem.Customer.Company;
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                StoreCredit = cCustomer.StoreCredit(pItem.CustomerCode);
            }
            CustomerName = pItem.CustomerName;
            // Two-line customer block. Concatenating a null company gives just "Company: " on the
            // second line.
            string cInfo = "Customer: " + CustomerName;
            cInfo += System.Environment.NewLine + "Company: " + CustomerCompany;
            CustInfo_40Col = cInfo;
            DocType = pItem.DocType;
            // Each flag tests one DocType code, so at most one is true. A code that matches none
            // of them, such as 0 or 5, leaves all six false.
            isCancelledReceipt = pItem.DocType == 2;
            isDefectiveReceipt = pItem.DocType == 4;
            isDemoReceipt = pItem.DocType == 7;
            isLostSaleReceipt = pItem.DocType == 6;
            isReturn = pItem.DocType == 1;
            isVoidReceipt = pItem.DocType == 3;
            Notes1 = pItem.Notes1;
            Notes2 = pItem.Notes2;
            Notes3 = pItem.Notes3;
            Notes4 = pItem.Notes4;
            NotesLong = pItem.NotesLong;
            List<cTempReceiptTenderItem> pTenderList = pItem.TenderList;
            decimal xTotalTenders = 0;
            // Any failure along the location, group and phone chain gives an empty phone instead
            // of aborting the header.
            try
            {
                Phone = pItem.CompanyLocation.InvGroup.Phone;
            }
            catch
            {
                Phone = "";
            }
            ReceiptDateTime = cConvert.ToDateTime(pItem.docStartTime);
            // A missing receipt discount becomes 0.
            ReceiptDiscAmt = pItem.ReceiptDiscAmt ?? 0;
            ReceiptNum = pItem.DocNum;
            SaleCouponName = pItem.SaleCouponName;
            StoreName = pItem.StoreName;
            SubTotal = cConvert.ToDecimal(pItem.SubTotal);
            Tax = cConvert.ToDecimal(pItem.Tax);
            string tenderTypes = "", tenderTypesAmt = "";
            // Sums every tender and builds two parallel columns, labels and amounts, so line N of
            // each refers to the same tender. For example, tenders Cash 20 and Card 15.5 give
            // "Cash:" above "Card:", the amounts on the matching two lines, and PaymentAmt 35.5.
            // An empty list leaves both strings empty and PaymentAmt 0.
            foreach (cDocTenderItem tender in pTenderList)
            {
                xTotalTenders += cConvert.ToDecimal(tender.Amount);
                // The separator goes before every entry except the first, so neither column starts
                // or ends with a newline.
                if (tenderTypes != "")
                {
                    tenderTypes += System.Environment.NewLine;
                    tenderTypesAmt += System.Environment.NewLine;
                }
                tenderTypes += (tender.TenderType + ":");
                tenderTypesAmt += cConvert.ToDecimal(tender.Amount);
            }
            TenderTypes = tenderTypes;
            TenderTypesAmt = tenderTypesAmt;
            Total = cConvert.ToDecimal(pItem.Total);
            WkstName = pItem.WkstName;
            PaymentAmt = xTotalTenders;
        }
        /// <summary>
        /// Builds from an in-progress sales order using the same steps as the sale constructor.
        /// AmountDue, ChangeDue and DocType are not set here and keep their default of 0.
        /// </summary>
        public cPrintHeader(cTempSOHeader pItem)
        {
            ReceiptHeader = null;
            Address1 = pItem.Address1;
            AssociateName = pItem.Staff_Primary.UserName;
            CashierName = pItem.Employee.UserName;
            CityStateZip = pItem.CityStateZip;
            string xComment = cCompany.Motto;
            xComment = xComment.Replace("*StoreName*", pItem.StoreName);
            xComment = xComment.Replace("*CompanyName*", cCompany.CompanyName);
            Comment = xComment;
            if (pItem.CustomerCode != null)
            {
                try
                {
                    CustomerCompany = pItem.Customer.Company;
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                StoreCredit = cCustomer.StoreCredit(pItem.CustomerCode);
            }
            CustomerName = pItem.CustomerName;
            string cInfo = "Customer: " + CustomerName;
            cInfo += System.Environment.NewLine + "Company: " + CustomerCompany;
            CustInfo_40Col = cInfo;
            isCancelledReceipt = pItem.DocType == 2;
            isDefectiveReceipt = pItem.DocType == 4;
            isDemoReceipt = pItem.DocType == 7;
            isLostSaleReceipt = pItem.DocType == 6;
            isReturn = pItem.DocType == 1;
            isVoidReceipt = pItem.DocType == 3;
            Notes1 = pItem.Notes1;
            Notes2 = pItem.Notes2;
            Notes3 = pItem.Notes3;
            Notes4 = pItem.Notes4;
            NotesLong = pItem.NotesLong;
            List<cTempReceiptTenderItem> pTenderList = pItem.TenderList;
            decimal xTotalTenders = 0;
            try
            {
                Phone = pItem.CompanyLocation.InvGroup.Phone;
            }
            catch
            {
                Phone = "";
            }
            ReceiptDateTime = cConvert.ToDateTime(pItem.docStartTime);
            ReceiptDiscAmt = pItem.ReceiptDiscAmt ?? 0;
            ReceiptNum = pItem.DocNum;
            SaleCouponName = pItem.SaleCouponName;
            StoreName = pItem.StoreName;
            SubTotal = cConvert.ToDecimal(pItem.SubTotal);
            Tax = cConvert.ToDecimal(pItem.Tax);
            string tenderTypes = "", tenderTypesAmt = "";
            foreach (cDocTenderItem tender in pTenderList)
            {
                xTotalTenders += cConvert.ToDecimal(tender.Amount);
                if (tenderTypes != "")
                {
                    tenderTypes += System.Environment.NewLine;
                    tenderTypesAmt += System.Environment.NewLine;
                }
                tenderTypes += (tender.TenderType + ":");
                tenderTypesAmt += cConvert.ToDecimal(tender.Amount);
            }
            TenderTypes = tenderTypes;
            TenderTypesAmt = tenderTypesAmt;
            Total = cConvert.ToDecimal(pItem.Total);
            WkstName = pItem.WkstName;
            PaymentAmt = xTotalTenders;
        }
        /// <summary>
        /// Builds from a saved receipt. Address, city line, phone and store name come from
        /// cReceiptHeader helpers, the type flags come from ReceiptType, and the header entity is
        /// kept for ReceiptId.
        /// </summary>
        public cPrintHeader(ReceiptHeader pItem)
        {
            CompanyLocation xLocation = null;
            InvGroup xGroup = null;
            Addresses xAddress = null;
            try
            {
                xLocation = cCompanyAddress.getSingle(cPersMgr.mPersMgr,pItem.LocationId);
                xGroup = cInvGroup.getSingle(cPersMgr.mPersMgr, xLocation.InvGroupId);
                xAddress = cAddress.getAddress(xGroup.AddressId);
            }
            catch { }
            ReceiptHeader = pItem;
            Address1 = cReceiptHeader.Address1(pItem);

            // The associate is the first receipt staff entry. When there is none, the cashier's
            // user name fills both names.
            ReceiptStaff xReceiptStaff = cReceiptStaff.getFirst(pItem);
            AssociateName = null != xReceiptStaff ? xReceiptStaff.Username : pItem.Employee.UserName;

            CashierName = pItem.Employee.UserName;
            ChangeDue = cConvert.ToDecimal(pItem.ChangeDue);
            CityStateZip = cReceiptHeader.CityStateZip(pItem);
            string xComment = cCompany.Motto;
            xComment = xComment.Replace("*StoreName*", cReceiptHeader.StoreName(pItem));
            xComment = xComment.Replace("*CompanyName*", cCompany.CompanyName);
            Comment = xComment;
            if (pItem.CustomerCode != null)
            {
                try
                {
                    CustomerCompany = pItem.Customer.Company;
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                StoreCredit = cCustomer.StoreCredit(pItem.CustomerCode);
            }
            CustomerName = pItem.CustomerName;
            string cInfo = "Customer: " + CustomerName;
            cInfo += System.Environment.NewLine + "Company: " + CustomerCompany;
            CustInfo_40Col = cInfo;
            isCancelledReceipt = pItem.ReceiptType == 2;
            isDefectiveReceipt = pItem.ReceiptType == 4;
            isDemoReceipt = pItem.ReceiptType == 7;
            isLostSaleReceipt = pItem.ReceiptType == 6;
            isReturn = pItem.ReceiptType == 1;
            isVoidReceipt = pItem.ReceiptType == 3;
            Notes1 = pItem.Notes1;
            Notes2 = pItem.Notes2;
            Notes3 = pItem.Notes3;
            Notes4 = pItem.Notes4;
            NotesLong = pItem.NotesLong;
            // The receipt's tenders are copied into a fresh EntityList before they are summed and
            // joined as in the other constructors.
            EntityList<ReceiptTender> xTenderList = new EntityList<ReceiptTender>();
            xTenderList.ReplaceRange(pItem.ReceiptTenders);
            decimal xTotalTenders = 0;
            Phone = cReceiptHeader.Phone(pItem);
            ReceiptDateTime = cConvert.ToDateTime(pItem.ReceiptDateTime);
            ReceiptDiscAmt = pItem.ReceiptDiscAmt ?? 0;
            ReceiptNum = pItem.ReceiptNum;
            SaleCouponName = pItem.SaleCouponName;
            StoreName = cReceiptHeader.StoreName(pItem);
            SubTotal = cConvert.ToDecimal(pItem.SubTotal);
            Tax = cConvert.ToDecimal(pItem.Tax);
            string tenderTypes = "", tenderTypesAmt = "";
            foreach (ReceiptTender tender in xTenderList)
            {
                xTotalTenders += cConvert.ToDecimal(tender.Amount);
                if (tenderTypes != "")
                {
                    tenderTypes += System.Environment.NewLine;
                    tenderTypesAmt += System.Environment.NewLine;
                }
                tenderTypes += (tender.TenderType + ":");
                tenderTypesAmt += cConvert.ToDecimal(tender.Amount);
            }
            TenderTypes = tenderTypes;
            TenderTypesAmt = tenderTypesAmt;
            Total = cConvert.ToDecimal(pItem.Total);
            WkstName = pItem.WkstName;
            PaymentAmt = xTotalTenders;
        }
        /// <summary>
        /// Builds from a saved sales order. Address parts come from its Addresses entity, the same
        /// employee fills both associate and cashier, and every receipt type flag is false.
        /// </summary>
        public cPrintHeader(SOHeader pItem)
        {
            ReceiptHeader = null;
            Address1 = pItem.Addresses.Address1;
            AssociateName = pItem.Employee.UserName;
            CashierName = pItem.Employee.UserName;
            CityStateZip = pItem.Addresses.CityStateZip;
            string xComment = cCompany.Motto;
            xComment = xComment.Replace("*StoreName*", pItem.StoreName);
            xComment = xComment.Replace("*CompanyName*", cCompany.CompanyName);
            Comment = xComment;
            if (pItem.CustomerCode != null)
            {
                try
                {
                    CustomerCompany = pItem.Customer.Company;
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                StoreCredit = cCustomer.StoreCredit(pItem.CustomerCode);
            }
            CustomerName = pItem.CustomerName;
            string cInfo = "Customer: " + CustomerName;
            cInfo += System.Environment.NewLine + "Company: " + CustomerCompany;
            CustInfo_40Col = cInfo;
            isCancelledReceipt = false;
            isDefectiveReceipt = false;
            isDemoReceipt = false;
            isLostSaleReceipt = false;
            isReturn = false;
            isVoidReceipt = false;
            Notes1 = pItem.Notes1;
            Notes2 = pItem.Notes2;
            Notes3 = pItem.Notes3;
            Notes4 = pItem.Notes4;
            NotesLong = pItem.NotesLong;
            EntityList<SOPayment> xTenderList = new EntityList<SOPayment>();
            xTenderList.ReplaceRange(pItem.SOPayments);
            decimal xTotalTenders = 0;
            try
            {
                Phone = pItem.CompanyLocation.InvGroup.Phone;
            }
            catch
            {
                Phone = "";
            }
            // Without an order date, ReceiptDateTime stays at DateTime's default value.
            if (pItem.OrderDate.HasValue) ReceiptDateTime = pItem.OrderDate.Value;
            ReceiptDiscAmt = pItem.ReceiptDiscAmt ?? 0;
            ReceiptNum = 101;
            SaleCouponName = pItem.SaleCouponName;
            StoreName = pItem.StoreName;
            SubTotal = cConvert.ToDecimal(pItem.SubTotal);
            Tax = cConvert.ToDecimal(pItem.Tax);
            string tenderTypes = "", tenderTypesAmt = "";
            foreach (SOPayment tender in xTenderList)
            {
                xTotalTenders += cConvert.ToDecimal(tender.Amount);
                if (tenderTypes != "")
                {
                    tenderTypes += System.Environment.NewLine;
                    tenderTypesAmt += System.Environment.NewLine;
                }
                tenderTypes += (tender.TenderType + ":");
                tenderTypesAmt += cConvert.ToDecimal(tender.Amount);
            }
            TenderTypes = tenderTypes;
            TenderTypesAmt = tenderTypesAmt;
            Total = cConvert.ToDecimal(pItem.Total);
            WkstName = pItem.WkstName;
            PaymentAmt = xTotalTenders;
        }
        #endregion
        #region Public Properties
        public ReceiptHeader ReceiptHeader
        {
            get;
            set;
        }
        public string Address1
        {
            get;
            set;
        }
        public decimal AmountDue
        {
            get;
            set;
        }
        public string AssociateName
        {
            get;
            set;
        }
        public string CashierName
        {
            get;
            set;
        }
        public decimal ChangeDue
        {
            get;
            set;
        }
        public string CityStateZip
        {
            get;
            set;
        }
        public string Comment
        {
            get;
            set;
        }
        public string CustInfo_40Col
        {
            get;
            set;
        }
        public string CustomerCompany
        {
            get;
            set;
        }
        public string CustomerName
        {
            get;
            set;
        }
        /// <summary>
        /// Column header for the item lines: "Description", then one line for each optional field
        /// enabled in the receipt settings, re-read on every access. On the size line, "Size" is
        /// padded or cut to exactly 14 characters and followed by a space, so the attribute label
        /// starts at column 16. "Size" has 4 characters, so 10 spaces are added.
        /// </summary>
        public string DetailHeader_40Col
        {
            get
            {
                string xHeader = "Description";
                if (FrontEndV1_4.Settings.ReceiptSettings.Default.PrintDescrip2) xHeader += System.Environment.NewLine + FrontEndV1_4.cCompany.Description2Label;
                if (FrontEndV1_4.Settings.ReceiptSettings.Default.PrintDescrip3) xHeader += System.Environment.NewLine + FrontEndV1_4.cCompany.Description3Label;
                if (FrontEndV1_4.Settings.ReceiptSettings.Default.PrintDescrip4) xHeader += System.Environment.NewLine + FrontEndV1_4.cCompany.Description4Label;
                if (FrontEndV1_4.Settings.ReceiptSettings.Default.PrintSize)
                {
                    string xHdr = "Size";
                    if (xHdr.Length > 14) xHdr = xHdr.Substring(0, 14); else xHdr = xHdr.PadRight(14, ' ');
                    xHeader += System.Environment.NewLine + xHdr + " " + FrontEndV1_4.cCompany.AttributeLabel;
                }
                if (FrontEndV1_4.Settings.ReceiptSettings.Default.PrintAttribute2) xHeader += System.Environment.NewLine + FrontEndV1_4.cCompany.Attribute2Label;
                return xHeader;
            }
        }
        /// <summary>
        /// Only the in-progress sale constructor assigns DocType; every other source leaves it at
        /// 0.
        /// </summary>
        public long DocType { get; set; } = 0;
        public bool isCancelledReceipt
        {
            get;
            set;
        }
        public bool isDefectiveReceipt
        {
            get;
            set;
        }
        public bool isDemoReceipt
        {
            get;
            set;
        }
        public bool isLostSaleReceipt
        {
            get;
            set;
        }
        public bool isReturn
        {
            get;
            set;
        }
        public bool isVoidReceipt
        {
            get;
            set;
        }
        public string Notes1
        {
            get;
            set;
        }
        public string Notes2
        {
            get;
            set;
        }
        public string Notes3
        {
            get;
            set;
        }
        public string Notes4
        {
            get;
            set;
        }
        public string NotesLong
        {
            get;
            set;
        }
        public decimal PaymentAmt
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public DateTime ReceiptDateTime
        {
            get;
            set;
        }
        public decimal ReceiptDiscAmt
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the kept header's Id, or 0 when cReceiptHeader.isNullEntity reports the header
        /// as a null entity.
        /// </summary>
        public long ReceiptId
        {
            get
            {
                long xValue = cReceiptHeader.isNullEntity(this.ReceiptHeader) ? 0 : this.ReceiptHeader.Id;
                return xValue;
            }
        }
        /// <summary>
        /// Joins the non-empty notes, Notes1 to Notes4 and then NotesLong, one per line. A newline
        /// is added only once text already exists, so there is no leading separator. For example,
        /// Notes1 "Gift", Notes2 "" and Notes3 "Wrap" give "Gift" with "Wrap" on the next line. An
        /// exception is logged, and the text built so far is returned.
        /// </summary>
        public string ReceiptNotes_40Col
        {
            get
            {
                string notes = "";
                try
                {
                    if (Notes1 != "") notes += Notes1;
                    if (Notes2 != "")
                    {
                        if (notes != "") notes += System.Environment.NewLine;
                        notes += Notes2;
                    }
                    if (Notes3 != "")
                    {
                        if (notes != "") notes += System.Environment.NewLine;
                        notes += Notes3;
                    }
                    if (Notes4 != "")
                    {
                        if (notes != "") notes += System.Environment.NewLine;
                        notes += Notes4;
                    }
                    if (NotesLong != "")
                    {
                        if (notes != "") notes += System.Environment.NewLine;
                        notes += NotesLong;
                    }
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                return notes;
            }
        }
        public long ReceiptNum
        {
            get;
            set;
        }
        public string SaleCouponName
        {
            get;
            set;
        }
        /// <summary>
        /// Starts at 0, and the constructors overwrite it only when the source has a customer code.
        /// </summary>
        decimal _StoreCredit = 0;
        public decimal StoreCredit
        {
            get { return _StoreCredit; }
            set { _StoreCredit = value; }
        }
        public string StoreName
        {
            get;
            set;
        }
        public decimal SubTotal
        {
            get;
            set;
        }
        public decimal Tax
        {
            get;
            set;
        }
        public string TenderType1
        {
            get;
            set;
        }
        public decimal TenderType1Amt
        {
            get;
            set;
        }
        public string TenderTypes
        {
            get;
            set;
        }
        public string TenderTypesAmt
        {
            get;
            set;
        }
        public decimal Total
        {
            get;
            set;
        }
        public string WkstName
        {
            get;
            set;
        }
        #endregion
    }
}
