/*
 * Builds per-line item sales data for employee reporting over a date range. RunReport loads the
 * range's receipts through a new persistence manager, walks each receipt's lines and decides which
 * employee each line is credited to. It tracks progress in static fields that getProgressUnit
 * turns into a percentage while the run is under way.
 */
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FrontEndV1_4.Reports
{
    public class cEmployeeItemSales
    {
        #region Run Report
        public static bool asyncRunning = false;
        public static string progressString = "";
        private static int count = 0;
        private static int countTotal = 0;
        /// <summary>
        /// Percentage of receipts processed so far, truncated by integer division; 0 while
        /// countTotal is zero.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int tReturn = 0;
                try
                {
                    if (countTotal <= 0) 
                        tReturn = 0;
                    else
                    {
                        long tVal = 100 * count / countTotal;
                        tReturn = cConvert.ToInt(tVal);
                    }
                }
                catch(Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                return tReturn;
            }
        }


        public static IEnumerable<cItemSalesData> RunReport(cDateRange filters)
        {
            progressString = "Initializing";
            List<cItemSalesData> tReturn = new List<cItemSalesData>();
            DateTime minDate = filters.StartDate;
            DateTime maxDate = filters.getEndDate;

            //Load Data from Database
            progressString = "Loading";
            var recptCol = cReceiptHeader.getList(new PersistenceManager(cPersMgr.mPersMgr), minDate, maxDate);
            progressString = "Processing";
            count = 0;
            // countTotal is the receipt count and count rises once per receipt, including receipts
            // skipped for having no staff, so progress reaches 100 at the end.
            countTotal = recptCol.Count;
            //Process Data to Generate Graph Classes
            foreach (Model.ReceiptHeader recpt in recptCol)
            {
                // Receipts with no staff are skipped entirely, so their lines never reach the
                // report.
                if (recpt.ReceiptStaffs.Count > 0)
                {
                    var tStaff = recpt.ReceiptStaffs.First();
                    var tDetailCol = recpt.ReceiptDetails;

                    foreach (Model.ReceiptDetail tDetail in tDetailCol)
                    {
                        if (cReceiptDetail.isComplexReturn(recpt) && tDetail.Quantity > 0)
                        {
                            // On a complex return, lines with positive quantity go to the
                            // receipt's first staff member even if the line has its own employee;
                            // all other lines use the line's employee when set, else that first
                            // staff member.
                            tReturn.Add(new cItemSalesData(tDetail, tStaff));
                        }
                        else //Simple or Complex Sells or Returns
                        {
                            // Check if there EmployeeId was set at Drawer or Item level
                            if (tDetail.EmployeeId != null)
                                tReturn.Add(new cItemSalesData(tDetail));
                            else
                                tReturn.Add(new cItemSalesData(tDetail, tStaff));
                        }
                    }
                }
                count++;
            }
            return tReturn;
        }

        #endregion
    }
}
