/*
 * Flattens Customer entities into plain grid rows. Each row copies the customer's fields in Update
 * and turns the last and creating inventory-group ids into store names through
 * cInvGroup.getStoreName. BuildList makes one row per customer, in list order, and cStoreName
 * wraps a single store name.
 */
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.CustForms
{
    // One row of the customer list grid.
    public class cCustListItem
    {
        public long CustomerCode { get; set; }
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string StoreNameCreate { get; set; }
        public string StoreNameLast { get; set; }

        /// <summary>
        /// Goes through Update, so a row can later be refreshed from a customer with the same
        /// copying.
        /// </summary>
        public cCustListItem(Customer pItem) { Update(pItem); }

        public void Update(Customer c)
        {
            CustomerCode = c.CustomerCode; CustomerId = c.CustomerId; FirstName = c.FirstName; LastName = c.LastName;
            Phone = c.Phone; Email = c.Email; Address1 = c.Address1; Address2 = c.Address2;
            City = c.City; State = c.State; Zip = c.Zip; Country = c.Country;
            // A null last group gives "" without a lookup; a customer with no PersistenceManager
            // is looked up through cPersMgr.mPersMgr.
            StoreNameLast = c.InvGroupIdLast == null ? "" : cInvGroup.getStoreName(c.PersistenceManager ?? cPersMgr.mPersMgr, c.InvGroupIdLast);
            // InvGroupIdCreate is read by column name, and only when the customer's table has that
            // column. Only a long value is looked up, so a missing column, null or DBNull all give
            // "".
            object create = c.Table.Columns.Contains("InvGroupIdCreate") ? c["InvGroupIdCreate"] : null;
            StoreNameCreate = create is long ? cInvGroup.getStoreName(c.PersistenceManager ?? cPersMgr.mPersMgr, (long)create) : "";
        }

        public static List<cCustListItem> BuildList(EntityList<Customer> pList)
        {
            List<cCustListItem> list = new List<cCustListItem>();
            foreach (Customer c in pList) list.Add(new cCustListItem(c));
            return list;
        }
    }

    // A store name offered in the list's store column.
    public class cStoreName
    {
        public cStoreName(string storeName) { StoreName = storeName; }
        public string StoreName { get; set; }
    }
}
