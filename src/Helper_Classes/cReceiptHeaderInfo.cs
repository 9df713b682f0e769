/*
 * Flattens a ReceiptHeader and its related store, customer, staff, estimate, coupon and
 * original-sale records into strings and two-decimal amounts that a receipt layout can print. The
 * parameterless constructor only sets empty or zero defaults and serves subclasses such as
 * cReceiptARCharge, which fill the fields themselves. The header constructor does not chain to it,
 * so any property it skips keeps the language default, for example a null Customer when the header
 * has no customer code. ReceiptNumFull and ReceiptDiscNameLine compose their text from the stored
 * fields each time they are read.
 */
using System;
using System.Data.SqlClient;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using System.Windows.Forms;

namespace FrontEndV1_4.Helper_Classes
{
    public class cReceiptHeaderInfo
    {

        #region Initialization

        public cReceiptHeaderInfo()
        {
            TitleLabel = "";
            CompanyName = "";
            Customer = "";
            Cashier = "";
            SalesPerson = "";
            Address1 = "";
            CityStateZip = "";
            CustomerPhone = "";
            WkstName = "";
            ReceiptNum = "";
            OrderDate = "";
            TenderAmountLabel = "";
            OrigReceiptLabel = "";
            OrigStoreName = "";
            OrigWkstName = "";
            OrigReceiptNum = "";
            OrigOrderDate = "";
            EstimateNum_Wkst = "";
            CustExtId = "";

            SubTotal = 0.00m;
            Tax = 0.00m;
            Total = 0.00m;
            ChangeDue = 0.00m;
            TotalDiscounts = 0.00m;
            ItemCount = 0;
            isVoided = false;
            isCancelled = false;
        }

        /// <summary>
        /// Reads through related records such as CompanyLocation.InvGroup, the customer and the
        /// original receipt or sales order, with no exception handling. Those records must
        /// therefore be reachable for the branches that use them.
        /// </summary>
        public cReceiptHeaderInfo(ReceiptHeader header)
        {
            //COMPANY INFO
            CompanyName = cCompany.CompanyName;


            //STORE ADDRESS
            StoreName = header.StoreName;
            Address1 = header.CompanyLocation.InvGroup.Address1;
            CityStateZip = cAddress.CityStateZip(header.CompanyLocation.InvGroup.Addresses);
            Phone = cInvGroup.PhoneFormatted(header.CompanyLocation.InvGroup);

            //RECEIPT INFO
            WkstName = header.CompanyLocation.StoreNum;
            ReceiptNum = header.ReceiptNum.ToString();
            ReceiptId = header.Id.ToString();
            OrderDate = header.ReceiptDateTime.ToString();
            SubTotal = Decimal.Round(header.SubTotalAdj, 2);
            // Tax and ChangeDue treat a null value as zero before rounding to two places.
            Tax = header.Tax ?? 0.00m; Tax = Decimal.Round(header.Tax ?? 0.00m, 2);
            Total = Decimal.Round(header.Total, 2);
            TotalDiscounts = Decimal.Round(header.TotalDiscounts, 2);
            // A null receipt type is stored as Cancelled. However, isCancelled at the end is set
            // by comparing header.ReceiptType itself, so it becomes true only for an explicit
            // Cancelled value, and a null type sets neither flag.
            ReceiptType = header.ReceiptType ?? (long)ReceiptTypeValues.Cancelled;
            TenderAmountLabel = cConvert.ToString(header.TenderAmount, 2);
            ChangeDue = Decimal.Round(header.ChangeDue ?? 0.00m, 2);
            TitleLabel = cReceiptHeader.getReceiptTypeLabel(header);
            //RECEIPT CUSTOMER INFO
            Cashier = header.CashierUserName;

            // Only the first staff entry is shown as SalesPerson; with no staff it stays null.
            if (header.ReceiptStaffs.Count > 0)
            {
                SalesPerson = header.ReceiptStaffs[0].Employee.UserName;
            }
            string extId = "";

            if (header.CustomerCode != null)
            {
                // Here the name is printed first name then last name, unlike the Last_FirstName
                // form used by cReceiptARCharge.
                string sName = header.Customer.FirstName + " " + header.Customer.LastName;
                Customer = sName;
                CustomerCompany = header.Customer.Company;
                // A null or zero credit leaves StoreCredit at its default of 0.
                if (header.Customer.StoreCredit != null && header.Customer.StoreCredit != 0.0m)
                {
                    StoreCredit = header.Customer.StoreCredit ?? 0.00m; //keep track of current storecredit
                }
                extId = header.Customer.ExtId;
                CustExtId = extId;
            }

            //RECEIPT ESTIMATE
            if (header.EstimateHeaderId != null)
            {
                EstimateNum_Wkst = header.EstimateNum_Wkst;
            }


            ItemCount = (int)header.TotalItemCount;

            //get originating receipt or originating salesorder if this is a return or exchange
            if (header.ReceiptType == (long)ReceiptTypeValues.Return)
            {
                // When both ids are set, an original receipt takes precedence over an original
                // sales order, and an id of 0 counts as absent. Receipts that are not returns
                // leave all the Orig fields null.
                if (header.OrigRecId != null && header.OrigRecId != 0)
                {
                    OrigReceiptLabel = "Original Receipt:";
                    OrigStoreName = header.ReceiptHeader.StoreName ?? string.Empty;
                    OrigWkstName = header.ReceiptHeader.WkstName ?? string.Empty;
                    OrigReceiptNum = header.ReceiptHeader.ReceiptNum.ToString() ?? string.Empty;
                    // ReceiptDateTime.Value throws if the original receipt has no date, so that
                    // value must be present here.
                    OrigOrderDate = header.ReceiptHeader.ReceiptDateTime.Value.ToString() ?? string.Empty;
                }
                else if (header.OrigSoId != null && header.OrigSoId != 0)
                {
                    OrigReceiptLabel = "Original Sales Order:";
                    OrigStoreName = header.SOHeader.InvGroup.DisplayName;
                    OrigWkstName = header.SOHeader.CompanyLocation.StoreNum;
                    OrigReceiptNum = header.SOHeader.SONum.Value.ToString();
                    OrigOrderDate = header.SOHeader.OrderCompleteDate.Value.ToString();
                }
            }

            //DISCOUNTS
            if (header.ReceiptDiscLine != null)
                ReceiptDiscLine = header.ReceiptDiscLine ?? 1;
            else
                ReceiptDiscLine = 1;

            //get coupon info if any
            if (header.SaleCouponId != null)
            {
                // Coupon name and amount are set only when a coupon is attached; otherwise both
                // stay null.
                ReceiptDiscName = header.SaleCouponName;
                ReceiptDiscAmt = header.ReceiptDiscAmt;
            }
            //get notes if any
            Notes1 = header.Notes1;
            Notes2 = header.Notes2;
            Notes3 = header.Notes3;
            Notes4 = header.Notes4;
            NotesLong = header.NotesLong;

            if (header.ReceiptType == (long)ReceiptTypeValues.Voided) isVoided = true;
            if (header.ReceiptType == (long)ReceiptTypeValues.Cancelled) isCancelled = true;
        }

        #endregion


        #region Properties

        public String CompanyName { get; set; }
        public String Address1 { get; set; }
        public String CityStateZip { get; set; }
        public String Phone { get; set; }
        public String Email { get; set; }

        public String StoreName { get; set; }
        public String WkstName { get; set; }
        public String ReceiptNum { get; set; }
        
        /// <summary>
        /// Joins the trimmed workstation name and the receipt number with a dash, so WkstName "03 "
        /// and ReceiptNum "1207" give "03-1207". When WkstName is empty, as in cReceiptARCharge,
        /// the result starts with the dash.
        /// </summary>
        public String ReceiptNumFull
        {
            get { return WkstName.Trim() + "-" + ReceiptNum.ToString(); }
        }

        public String ReceiptId { get; set; }
        /// <summary>
        /// OrderDate is kept as an already formatted string, so the date layout is fixed when the
        /// constructor runs.
        /// </summary>
        public String OrderDate { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public String TenderAmountLabel { get; set; }
        public decimal ChangeDue { get; set; }
        public String TitleLabel { get; set; }
        public String Cashier { get; set; }
        public String Customer { get; set; }
        public String CustomerCompany { get; set; }
        public String CustomerAddress { get; set; }
        public String CustomerPhone { get; set; }
        public long ReceiptType { get; set; }
        public Decimal TotalDiscounts { get; set; }
        public String EstimateNum_Wkst { get; set; }
        public String CustExtId { get; set; }
        public String SalesPerson { get; set; }
        public int ItemCount { get; set; }
        public decimal StoreCredit { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public string Motto { get; set; }

        //return/exchange
        public String OrigReceiptLabel { get; set; }
        public String OrigStoreName { get; set; }
        public String OrigWkstName { get; set; }
        public String OrigReceiptNum { get; set; }
        public String OrigOrderDate { get; set; }

        // discounts
        public int ReceiptDiscLine { get; set; }
        public String ReceiptDiscName { get; set; }
        public decimal? ReceiptDiscAmt { get; set; }

        public String ReceiptDiscNameLine
        {
            get
            {
                // Builds a two-line label. If formatting the amount throws, the exception is
                // logged and only the name line is returned.
                string n = "Disc Name: " + ReceiptDiscName;
                try
                {
                    n = n + Environment.NewLine + "Disc Amt: " + cConvert.ToString(ReceiptDiscAmt);
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                return n;
            }
        }

        // Void or cancel
        public bool isVoided { get; set; }
        public bool isCancelled { get; set; }

        #endregion
    }
}
