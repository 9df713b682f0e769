/*
 * Builds the employee top sales data. It asks the user for a date range, loads the receipt headers
 * for that range at the company's location, and adds each receipt's SubTotalAdj into one row per
 * employee. A receipt's employee is its first staff entry, or its creator if reading the staff
 * entries throws. While RunReport loops, it updates the static count and countTotal, which
 * getProgressUnit turns into a percentage for a caller to poll.
 */
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Linq;

namespace FrontEndV1_4.Reports {
    public class cEmpTopSales {
        static int count = 0;
        static int countTotal = 0;
        public static bool asyncRunning = false;
        public static string progressString = "";
        public static cEmpTopSalesResult RunReport(PersistenceManager pPersMgr) {
            cEmpTopSalesResult result = null;
            // If the user does not continue past the date form, nothing is loaded and null is
            // returned.
            cDateRange dates = xDateStartEnd.ShowForm();
            DateTime timer = DateTime.Now;
            if (dates.isContinue) {
                result = new cEmpTopSalesResult();
                result.dateRange_set(dates);

                EntityList<ReceiptHeader> RHResult = new EntityList<ReceiptHeader>();

                RHResult.ReplaceRange(cReceiptHeader.getList(dates.StartDate, dates.getEndDate, cCompany.LocationId));

                // Reset before counting so each run's progress starts at zero.
                count = 0;
                countTotal = RHResult.Count();

                long? employeeId = null;
                string employeeName = "";
                foreach (ReceiptHeader RH in RHResult) {
                    count++;
                    // Cleared on each pass so a receipt without staff entries gets a null id and
                    // an empty name, not the previous receipt's.
                    employeeId = null;
                    employeeName = "";
                    try {
                        if (RH.ReceiptStaffs.Count() > 0) {
                            employeeId = RH.ReceiptStaffs[0].EmployeeId;
                            employeeName = RH.ReceiptStaffs[0].Username;
                        }
                    }
                    catch {
                        employeeId = RH.CreatedBy;
                        employeeName = RH.Employee.UserName;
                    }
                    // Rows are matched by id only, so a row keeps the name from that employee's
                    // first receipt, and all receipts with a null id share one row.
                    cEmpTopSalesData data = result.reportData.FirstOrDefault(x => x.EmployeeId == employeeId);
                    if (data == null) {
                        data = new cEmpTopSalesData();
                        data.EmployeeId = employeeId;
                        data.Username = employeeName;
                        result.reportData.Add(data);

                    }
                    data.TotalSales = data.TotalSales + cConvert.ToDecimal(RH.SubTotalAdj);
                }

                // log the report
                cDebug.log_Report("Employee Top Sales Report", timer);
            }
            return result;
        }

        public static int getProgressUnit {
            get {
                int result = 0;
                try {
                    if (countTotal <= 0)
                        result = 0;
                    else {
                        // Truncated whole percent: 5 of 12 receipts done gives 500 / 12 = 41.
                        Int64 inner = (100 * count) / countTotal;
                        result = cConvert.ToInt(inner);
                    }
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
                return result;
            }
        }
    }
}
