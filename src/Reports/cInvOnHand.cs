/*
 * Builds the data for the inventory-on-hand report. The user picks departments, the store
 * quantities for each department are gathered into one list, and each row becomes a report record.
 * The static count and countTotal fields are shared with getProgressUnit, which turns them into a
 * percentage while RunReport works.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;
using System.Data.SqlClient;

namespace FrontEndV1_4.Reports
{
    public class cInvOnHand
    {
        public static bool asyncRunning = false;
        public static string progressString = "";

        private static int count;
        private static int countTotal;

        /// <summary>
        /// Returns null when the filter form is not continued; otherwise it returns a result
        /// holding one cInvOnHandData per row fetched.
        /// </summary>
        public static cInvOnHandResult RunReport(PersistenceManager pPersMgr)
        {
            cInvOnHandResult result = null;
            cFilters filters = FrontEndV1_4.Filters.xFilterDept.ShowForm();
            if (filters.isContinue == true)
            {
                DateTime startTime = DateTime.Now;
                result = new cInvOnHandResult();
                result.dateRange_set(filters);
                count = 0;

                // get all products
                countTotal = filters.DepartmentCodes.Count;

                EntityList<InvStoreQuantity> items = new EntityList<InvStoreQuantity>();
                foreach (long? deptCode in filters.DepartmentCodes)
                {
                    count++;
                    items.AddRange(cInvStoreQuantity.getList_Dept(cCompany.currentInvGroupId, deptCode, IdeaBlade.Persistence.QueryStrategy.Normal));
                }
                // The counters restart for the second phase, so progress climbs to 100 twice: once
                // over departments, then once over rows.
                count = 0;
                countTotal = items.Count;
                // Drains the list from the front; each row is wrapped into report data first and
                // then removed from pPersMgr.
                while (items.Count > 0)
                {
                    count++;
                    InvStoreQuantity d = items[0];
                    items.Remove(d);
                    result.reportData.Add(new cInvOnHandData(d));
                    pPersMgr.RemoveEntity(d);
                }
                cDebug.log_Report("Inventory On Hand Report", startTime);
            }
            return result;
        }


        public static int getProgressUnit
        {
            get
            {
                int res = 0;

                try
                {
                    // A zero total, before any work or with nothing fetched, yields 0 instead of
                    // dividing by zero.
                    if (countTotal <= 0)
                        res = 0;
                    else
                    {
                        // Integer division truncates: count 3 of countTotal 8 gives 300 / 8 = 37.
                        long tmp = (100 * count / countTotal);
                        res = cConvert.ToInt(tmp);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is logged and the property reports 0.
                    cDebug.log_Exception(ex);
                }
                return res;
            }
        }

    }
}
