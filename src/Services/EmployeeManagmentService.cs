/*
 * Lists store employees for pick lists by wrapping each record from cEmployee.getActive_Store in
 * an EmployeeLookup.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Model.Unmapped.Lookups;
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public static class EmployeeManagmentService
    {

        public static List<EmployeeLookup> GetEmployees()
        {
            // A new list is built per call in source order, so no employees gives an empty list,
            // not null.
            List<EmployeeLookup> _employeeLookups = new List<EmployeeLookup>();
            var _employees = cEmployee.getActive_Store();
            foreach (var _employee in _employees)
            {
                _employeeLookups.Add(new EmployeeLookup(_employee));
            }
            return _employeeLookups;
        }
    }
}
