/*
 * Turns a sales order or a service order into formatted text properties for receipts and invoices.
 * The two constructors fill the same properties, each from its own header type, using shared
 * helpers for the store block, the notes and the customer block. Money values are rounded to two
 * places and formatted as currency in the current culture. Only the sales-order constructor keeps
 * the header in SOHeader and looks up a separate bill-to address; the service constructor leaves
 * SOHeader null and bills to the customer's address.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // the header of a sales order (or service order) as its printed receipts and invoices show it: all text, formatted
    public class cSOHeaderInfo
    {
        public cSOHeaderInfo(PersistenceManager pPersMgr, SOHeader header)
        {
            SOHeader = header;
            SetStore(header.StoreName, header.CompanyLocation);
            SONum = header.SoNumFull;
            OrderDate = header.OrderDate.HasValue ? header.OrderDate.Value.ToShortDateString() : "";
            OrderDueBy = header.OrderDueDate.HasValue ? header.OrderDueDate.Value.ToShortDateString() : "";
            Cashier = header.CashierUsername ?? "";
            // The subtotal is shown net of the order discount. For example, 100.00 − 10.00 prints
            // as "$90.00" in an en-US culture.
            SubTotal = Money((header.SubTotal ?? 0m) - header.SoDiscAmt);
            Tax = Money(header.Tax ?? 0m);
            Total = Money(header.Total ?? 0m);
            decimal deposits = header.SOPayments.Sum(p => p.Amount ?? 0m); // a refunded (voided) deposit and its refund cancel out
            TotalDeposits = Money(deposits);
            // Balance due is the total minus every payment row. For example, a total of 250.00
            // with 100.00 in deposits gives 150.00.
            TotalDue = Money((header.Total ?? 0m) - deposits);
            AmountDue = TotalDue;
            // Only payments that are not voided and whose tender type is exactly "AR Charge" count
            // toward the AR amount.
            ArCharge = Money(header.SOPayments.Where(p => p.IsVoided != true && p.TenderType == "AR Charge").Sum(p => p.Amount ?? 0m));
            IsVoided = header.IsVoided ?? false;
            // The checks run in order of precedence: a completed order wins, then fill through PO,
            // then fill from stock, and anything else reads as a store transfer.
            FulfillText = header.OrderComplete == true ? "Order Complete"
                : (header.FillThroughPO ?? false) ? "Fill through purchase order"
                : (header.RequestFill ?? false) ? "Fill from stock" : "Fill by store transfer";
            CustNotes = header.CustNotes ?? "";
            CustTerms = header.CustTerms ?? "";
            SetNotes(header.Notes1, header.Notes2, header.Notes3, header.Notes4, header.NotesLong);
            SetCustomer(header.CustomerCode, header.Customer);
            // SetCustomer has already filled these from the customer record, and an address stored
            // on the order replaces them whenever it is not null, even when it is empty.
            if (header.CustomerAddress1 != null) CustomerAddress1 = header.CustomerAddress1;
            if (header.CustomerAddress2 != null) CustomerAddress2 = header.CustomerAddress2;
            if (header.CustomerCityStateZip != null) CustomerCityStateZip = header.CustomerCityStateZip;
            // Billing defaults to the customer address and is replaced only when a bill-to address
            // id is set and its row is found.
            BillAddress1 = CustomerAddress1; BillAddress2 = CustomerAddress2; BillCityStateZip = CustomerCityStateZip;
            if (header.BillToAddressId != null)
            {
                var bill = pPersMgr.GetEntity<Addresses>(new PrimaryKey(typeof(Addresses), header.BillToAddressId));
                if (!bill.IsNullEntity)
                {
                    BillAddress1 = bill.Address1 ?? ""; BillAddress2 = bill.Address2 ?? "";
                    BillCityStateZip = cAddress.CityStateZip(bill);
                }
            }
        }

        /// <summary>
        /// For a service order, SOHeader stays null, and the number falls back from the workstation
        /// number to the plain ServiceNum.
        /// </summary>
        public cSOHeaderInfo(ServiceHeader header)
        {
            SetStore(header.StoreName, header.CompanyLocation);
            SONum = header.ServiceNum_Wkst ?? cConvert.ToString(header.ServiceNum);
            OrderDate = header.StartDate.HasValue ? header.StartDate.Value.ToShortDateString() : "";
            OrderDueBy = header.EstCompleteDate.HasValue ? header.EstCompleteDate.Value.ToShortDateString() : "";
            Cashier = header.EmployeeUserName ?? "";
            SubTotal = Money(header.SubTotalActualAdj);
            Tax = Money(header.TaxActual ?? 0m);
            Total = Money(header.TotalActual ?? 0m);
            TotalDeposits = Money(header.TotalPayments);
            TotalDue = Money(header.TotalDue);
            AmountDue = TotalDue;
            ArCharge = Money(header.ServiceTenders.Where(p => p.IsVoided != true && p.TenderType == "AR Charge").Sum(p => p.Amount ?? 0m));
            IsVoided = header.IsVoided ?? false;
            // A service order has no fill method, so its status text fills that line instead.
            FulfillText = header.Status ?? "";
            CustNotes = ""; CustTerms = "";
            // Service comments go into Notes1, and the other notes print empty.
            SetNotes(header.Comments, "", "", "", "");
            SetCustomer(header.CustomerCode, header.Customer);
            BillAddress1 = CustomerAddress1; BillAddress2 = CustomerAddress2; BillCityStateZip = CustomerCityStateZip;
        }

        /// <summary>
        /// Decimal.Round uses round-half-to-even by default. For example, 12.345 becomes 12.34 and
        /// prints as "$12.34" in an en-US culture.
        /// </summary>
        static string Money(decimal value) { return Decimal.Round(value, 2).ToString("C"); }

        void SetStore(string storeName, CompanyLocation location)
        {
            CompanyName = cCompany.CompanyName ?? "";
            StoreName = storeName ?? "";
            // The fields are blanked before the lookup so that a failed navigation leaves them
            // empty. A failure partway through keeps any field already filled before it.
            Address1 = ""; CityStateZip = ""; Phone = "";
            try
            {
                Address1 = location.InvGroup.Address1 ?? "";
                CityStateZip = cAddress.CityStateZip(location.InvGroup.Addresses);
                Phone = location.InvGroup.Phone ?? "";
            }
            catch (Exception e) { cDebug.log_Exception(e); }
            ReceiptTrailer = cCompany.Motto ?? "";
        }

        void SetNotes(string n1, string n2, string n3, string n4, string nLong)
        {
            Notes1 = n1 ?? ""; Notes2 = n2 ?? ""; Notes3 = n3 ?? ""; Notes4 = n4 ?? ""; NotesLong = nLong ?? "";
        }

        void SetCustomer(long? customerCode, Customer customer)
        {
            // Every customer field is reset first, so a missing code or customer yields blanks
            // rather than leftover values.
            Customer = ""; CustomerCompany = ""; CustomerPhone = ""; CustomerMobile = "";
            CustomerAddress1 = ""; CustomerAddress2 = ""; CustomerCityStateZip = ""; BillingTerms = "";
            if (customerCode == null || customer == null || customer.IsNullEntity) return;
            // The name is trimmed, so a first name "Ann" with a null last name gives "Ann".
            Customer = ((customer.FirstName ?? "") + " " + (customer.LastName ?? "")).Trim();
            CustomerCompany = customer.Company ?? "";
            CustomerPhone = customer.Phone ?? "";
            CustomerMobile = customer.Mobile ?? "";
            CustomerAddress1 = customer.Address1 ?? "";
            CustomerAddress2 = customer.Address2 ?? "";
            CustomerCityStateZip = customer.CityStateZip ?? "";
            BillingTerms = customer.BillingTerms ?? "";
        }

        public SOHeader SOHeader { get; private set; }
        public string CompanyName { get; set; }
        public string StoreName { get; set; }
        public string Address1 { get; set; }
        public string CityStateZip { get; set; }
        public string Phone { get; set; }
        public string ReceiptTrailer { get; set; }
        public string SONum { get; set; }
        public string OrderDate { get; set; }
        public string OrderDueBy { get; set; }
        public string Cashier { get; set; }
        public string SubTotal { get; set; }
        public string Tax { get; set; }
        public string Total { get; set; }
        public string TotalDeposits { get; set; }
        public string TotalDue { get; set; }
        public string AmountDue { get; set; }
        public string ArCharge { get; set; }
        public bool IsVoided { get; set; }
        public string FulfillText { get; set; }
        public string Customer { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerMobile { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCityStateZip { get; set; }
        public string CustNotes { get; set; }
        public string CustTerms { get; set; }
        public string BillingTerms { get; set; }
        public string BillAddress1 { get; set; }
        public string BillAddress2 { get; set; }
        public string BillCityStateZip { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
    }
}
