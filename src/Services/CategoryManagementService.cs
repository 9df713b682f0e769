/*
 * Wraps category records from cCategory in CategoryLookup objects. One method lists every record
 * cCategory.getActive returns, and the other finds a category whose description starts with the
 * given text, logging any failure and returning null.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Model.Unmapped.Lookups;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public static class CategoryManagementService
    {
        /// <summary>
        /// Builds a fresh list per call in source order, so no categories gives an empty list, not
        /// null.
        /// </summary>
        public static List<CategoryLookup> GetCategories()
        {
            List<CategoryLookup> _categoryLookups = new List<CategoryLookup>();
            var _categorys = cCategory.getActive();
            foreach (var _category in _categorys)
            {
                _categoryLookups.Add(new CategoryLookup(_category));
            }

            return _categoryLookups;
        }

        internal static CategoryLookup GetDepartmentLookupLookupByDescription(PersistenceManager persistenceManager, long companyCode, string description)
        {
            // The starts-with search asks the data source before the cache, and an exception from
            // it or from the CategoryLookup constructor ends in null.
            try
            {
                //make call
                var _category = cCategory.getItem_StartsWith(description, QueryStrategy.DataSourceThenCache); 
                return new CategoryLookup(_category);
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
                return null;
            }
        }
    }

}
