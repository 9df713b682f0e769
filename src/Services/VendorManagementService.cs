/*
 * Turns vendor records from cVendor into VendorLookup objects for pick lists. One method wraps
 * every record cVendor.getActive returns, and the other finds one vendor whose company name starts
 * with the given text. Failures in the single lookup are logged through cDebug and reported as
 * null instead of being thrown.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Model.Unmapped.Lookups;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public static class VendorManagementService
    {
        /// <summary>
        /// Builds a new list on every call, with one VendorLookup per record in the order
        /// cVendor.getActive yields them, so an empty source gives an empty list, never null.
        /// </summary>
        public static List<VendorLookup> GetVendors()
        {
            List<VendorLookup> _vendorLookups = new List<VendorLookup>();
            var _vendors = cVendor.getActive();
            foreach (var _vendor in _vendors)
            {
                _vendorLookups.Add(new VendorLookup(_vendor));
            }

            return _vendorLookups;
        }
        #region  GetVendorLookupLookupByCompany
        /// <summary>
        /// This function retrives a specific VendorLookup based on a given company name.
        /// </summary>
        /// <param name="persistenceManager"></param>
        /// <param name="companyCode"></param>
        /// <param name="company"></param>
        /// <returns>A VendorLookup instance or NULL if an exception occurs.</returns>
        internal static VendorLookup GetVendorLookupLookupByCompany(PersistenceManager persistenceManager, long companyCode, string company)
        {

            // The starts-with query uses DataSourceThenCache, so the data source is asked before
            // the cache, and any exception from the query or from building the VendorLookup lands
            // in the catch below.
            try
            {
                //make call
                var _vendor = cVendor.getItem_StartsWith(company, QueryStrategy.DataSourceThenCache);

                return new VendorLookup(_vendor);
            }
            catch (Exception exc)
            {
                // The exception is logged and swallowed, so callers must check the result for null
                // rather than catch.
                cDebug.log_Exception(exc);
                return null;
            }
        }
        #endregion



    }

}
