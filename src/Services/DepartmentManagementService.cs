/*
 * Wraps department records from cDepartment in DepartmentLookup objects for pick lists, either
 * every record cDepartment.getActive returns or the one found by its description. Lookup failures
 * are logged through cDebug and returned as null.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Model.Unmapped.Lookups;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public static class DepartmentManagementService
    {
        /// <summary>
        /// Builds a new list on each call, with one lookup per department in source order, and
        /// returns an empty list when there are none.
        /// </summary>
        public static List<DepartmentLookup> GetDepartments()
        {
            List<DepartmentLookup> _departmentLookups = new List<DepartmentLookup>();
            var _departments = cDepartment.getActive();
            foreach (var _department in _departments)
            {
                _departmentLookups.Add(new DepartmentLookup(_department));
            }

            return _departmentLookups;
        }

        internal static DepartmentLookup GetDepartmentLookupLookupByDescription(PersistenceManager persistenceManager, long companyCode, string description)
        {
            // Unlike the category lookup, this calls cDepartment.getItem rather than a starts-with
            // search, querying the data source before the cache, and exceptions end in null.
            try
            {
                //make call
                var _department = cDepartment.getItem(description, QueryStrategy.DataSourceThenCache);
                return new DepartmentLookup(_department);
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
                return null;
            }
        }
    }

}
