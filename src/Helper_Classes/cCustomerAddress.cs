/*
 * Builds the ship-to/bill-to choices of a customer as plain cCustomerAddress objects. The primary
 * entry comes from the customer's linked Addresses row, falling back to the columns on the
 * Customer itself, and each CustomerAddress row of the customer adds a further entry. Fill copies
 * an Addresses row into the fields, and AddressLabel joins them into multi-line text. The static
 * queries read through Form1.mPersMgr, data source first, then cache.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // one address a document can ship or bill to: the customer's own (primary) address or one of its CustomerAddress rows
    public class cCustomerAddress
    {
        /// <summary>
        /// Primary entry: takes the linked Addresses row, and when that leaves Address1 empty, uses
        /// the address columns on the Customer row instead.
        /// </summary>
        public cCustomerAddress(Customer pCustomer)
        {
            AddressId = pCustomer.AddressId;
            DisplayLabel = "Primary Address";
            Fill(pCustomer.Addresses);
            if (string.IsNullOrEmpty(Address1))
            {
                Address1 = pCustomer.Address1 ?? ""; Address2 = pCustomer.Address2 ?? "";
                City = pCustomer.City; State = pCustomer.State; Zip = pCustomer.Zip;
            }
        }

        public cCustomerAddress(CustomerAddress pAddress, string pName)
        {
            AddressId = pAddress.AddressId;
            // Without a nickname the caller's label is used, e.g. "Sec Address 2".
            DisplayLabel = string.IsNullOrEmpty(pAddress.Nickname) ? pName : pAddress.Nickname;
            Fill(pAddress.Addresses);
        }

        void Fill(Addresses a)
        {
            // Address1 and Address2 never stay null; City, State and Zip keep their prior values
            // when there is no Addresses row.
            Address1 = ""; Address2 = "";
            if (a == null || a.IsNullEntity) return;
            Address1 = a.Address1 ?? ""; Address2 = a.Address2 ?? "";
            City = a.City; State = a.State; Zip = a.Zip;
        }

        public long? AddressId { get; set; }
        public string DisplayLabel { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public long? TaxGroupId { get; set; } // the address's own tax group; the Addresses table keeps none, so the store's applies
        /// <summary>
        /// Example: "12 Main St", Address2 empty, City "Springfield", State "IL", Zip "62701" gives
        /// two lines: "12 Main St" and "Springfield, IL 62701". A null City leaves out the city
        /// line.
        /// </summary>
        public string AddressLabel
        {
            get
            {
                string s = Address1;
                if (!string.IsNullOrEmpty(Address2)) s += System.Environment.NewLine + Address2;
                if (City != null) s += System.Environment.NewLine + City + ", " + State + " " + Zip;
                return s;
            }
        }

        // the customer's primary address first, then its other addresses
        public static List<cCustomerAddress> getList(Customer pCustomer)
        {
            var list = new List<cCustomerAddress>();
            // A null customer or null entity gives an empty list.
            if (pCustomer == null || pCustomer.IsNullEntity) return list;
            list.Add(new cCustomerAddress(pCustomer));
            // Secondary labels count from 1, so the first extra address is "Sec Address 1" unless
            // it has a nickname.
            int i = 1;
            foreach (CustomerAddress a in GetCustomerAddress(pCustomer.CustomerCode))
                list.Add(new cCustomerAddress(a, "Sec Address " + i++));
            return list;
        }

        public static IList<CustomerAddress> GetCustomerAddress(long? customerCode)
        {
            // Matches both company and customer code.
            var q = new RdbQuery(typeof(CustomerAddress));
            q.AddClause(CustomerAddressDataRow.CompanycodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            return Form1.mPersMgr.GetEntities<CustomerAddress>(q, QueryStrategy.DataSourceThenCache).ToList();
        }

        public static Customer GetCustomer(long? customerCode)
        {
            // Matches the customer code alone, with no company clause, reading the data source
            // before the cache.
            var q = new RdbQuery(typeof(Customer));
            q.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            return Form1.mPersMgr.GetEntity<Customer>(q, QueryStrategy.DataSourceThenCache);
        }
    }
}
