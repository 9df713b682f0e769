/*
 * Builds CustomerLookup objects for pick lists from cCustomer records, either the whole list from
 * cCustomer.getList(false) or the single customer found by its customer code. The single lookup
 * logs any exception through cDebug and returns null instead.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Model.Unmapped.Lookups;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public static class CustomerManagementService
    {
        public static List<CustomerLookup> GetCustomers()
        {
            List<CustomerLookup> _customers = new List<CustomerLookup>();
            // One CustomerLookup is added per customer in the order getList returns them, and an
            // empty source yields an empty list.
            var _list= cCustomer.getList(false);
            foreach (var _customer in _list)
            {
                _customers.Add(new CustomerLookup(_customer));
            }

            return _customers;
        }
        #region GetCustomerLookupByCustomerCode
        /// <summary>
        /// This function retrives a specific CustomerLookup based on a given _customerCode.
        /// </summary>
        /// <param name="persistenceManager"></param>
        /// <param name="companyCode"></param>
        /// <param name="customerCode"></param>
        /// <returns>A CustomerLookup instance or NULL if an exception occurs.</returns>
        internal static CustomerLookup GetCustomerLookupByCustomerCode(PersistenceManager persistenceManager, long companyCode, long? customerCode)
        {

            // customerCode is nullable and is handed to cCustomer.getSingle as is, and whatever
            // that call or the CustomerLookup constructor throws is caught below.
            try
            {
                //make call
                var _customer = cCustomer.getSingle(customerCode);

                return new CustomerLookup(_customer);
            }
            catch (Exception exc)
            {
                // Callers get null on failure and must check for it.
                cDebug.log_Exception(exc);
                return null;
            }
        }
        #endregion


    }
}
