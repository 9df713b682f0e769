/*
 * Builds commission rows for active employees over a date range. It draws on receipt staff
 * entries, completed sales orders and completed service orders. RunReport groups rows by employee
 * and calendar day, while RunReportDetail groups them by employee and source document. Both
 * methods write the shared static progress fields while they run, so getProgressUnit reports
 * progress within the phase currently running. For orders, the commission is the order subtotal
 * times a flat or tiered percentage, plus per-line spiffs; receipt amounts come from the receipt
 * records themselves. Only rows with a positive commission or spiff are returned.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using System.Linq;
using FrontEndV1_4.Filters;
using Model;
using FrontEndV1_4.Helper_Classes;
using Helper;

namespace FrontEndV1_4.Reports
{
    /// <summary>
    /// Holds no instance state; all members are static, so two reports running at once would share
    /// and overwrite the same progress fields.
    /// </summary>
    public class cCommissionsReportDetail
    {
        public static bool asyncRunning = false;

        /// <summary>
        /// Holds the phase label that both report methods write in order: "Initializing", then
        /// "Loading", then "Processing".
        /// </summary>
        public static string progressString = "";

        /// <summary>
        /// Number of items handled so far in the current loop; each loop resets it to zero and
        /// increments it once per item, whether or not the item produced output.
        /// </summary>
        private static int count = 0;

        /// <summary>
        /// Size of the collection the current loop walks; it is reassigned at the start of each
        /// phase, so progress restarts from zero per phase.
        /// </summary>
        private static int countTotal = 0;

        /// <summary>
        /// Returns the current phase's completion as a whole percent, or 0 when no phase total has
        /// been set.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                var returnProgress = 0;

                try
                {
                    if (countTotal > 0)
                    {
                        // The product and division are done in int arithmetic before conversion,
                        // so the fraction is truncated: count 37 of countTotal 150 gives 3700 /
                        // 150 = 24, not 24.67.
                        decimal temp = (100 * count / countTotal);

                        returnProgress = temp.ToInt();
                    }
                    else
                        returnProgress = 0;
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the property falls back to 0 rather than
                    // throwing to the caller.
                    cDebug.log_Exception(ex);
                }

                return returnProgress;
            }
        }

        /// <summary>
        /// Loads all source records for the range, seeds an empty per-day map for each active
        /// employee, then merges receipt staff, sales order and service order amounts into one row
        /// per employee per calendar day.
        /// </summary>
        public static List<cEmpCommission> RunReport(PersistenceManager pPersMgr, cDateRange filters)
        {
            // Timestamp for the phase being timed; each cDebug.log_Report call receives it and
            // returns the start time for the next phase.
            var processingTime = DateTime.Now;

            var totalTime = DateTime.Now;

            progressString = "Initializing";

            var startDate = filters.StartDate;

            var endDate = filters.getEndDate;

            // Outer key is the employee id, inner key is the calendar date; only employees seeded
            // from the active list ever receive rows.
            var rtnDictEmpCommission = new Dictionary<Int64, Dictionary<DateTime, cEmpCommission>>();

            progressString = "Loading";

            var tempEmployees = cEmployee.getActive();

            var tempRcptHdrs = cReceiptHeader.getList(pPersMgr, startDate, endDate);

            var rcptStaffs = cReceiptStaff.getList(pPersMgr, startDate, endDate);

            var soheaders = cSOHeader.getSOHeaders(pPersMgr, true, startDate, endDate);

            var serviceHeaders = cServiceHeader.getList(pPersMgr, startDate, endDate);

            progressString = "Processing";

            count = 0;

            countTotal = tempEmployees.Count;

            var tempDictEmpUserName = new Dictionary<Int64, string>();

            // When the active list repeats an id, the first occurrence wins and its user name is
            // kept.
            foreach (var emp in tempEmployees)
            {
                var id = emp.EmployeeId;

                if (!rtnDictEmpCommission.ContainsKey(id))
                {
                    rtnDictEmpCommission.Add(id, new Dictionary<DateTime, cEmpCommission>());

                    // Captures the user name so receipt-based rows can carry it without another
                    // lookup per staff row.
                    tempDictEmpUserName.Add(id, emp.UserName);
                }

                count++;
            }

            processingTime = DateTime.Now;

            count = 0;

            countTotal = tempRcptHdrs.Count;

            var tempSpiffTotals = cReceiptStaff.getCommissions_sum(cPersMgr.mPersMgr, startDate, endDate);

            // Maps the "LocationId-ReceiptNum" key to the receipt date; the same key joins staff
            // rows to their header in the next loop.
            var tempDict = new Dictionary<string, DateTime?>();

            var tempDictSaleTotals = new Dictionary<string, decimal>();

            var tempDictStoreName = new Dictionary<string, string>();

            var tempDictWkstName = new Dictionary<string, string>();

            foreach (var rcptHdr in tempRcptHdrs)
            {
                // Example: location "A1" and receipt 42 give key "A1-42". When headers repeat a
                // key, only the first header's date and subtotal are kept.
                var key = rcptHdr.LocationId + "-" + rcptHdr.ReceiptNum;

                if (!tempDict.ContainsKey(key))
                {
                    tempDict.Add(key, rcptHdr.ReceiptDateTime);

                    tempDictSaleTotals.Add(key, rcptHdr.SubTotalAdj);
                }

                // Store and workstation names are stored per location, taken from the first header
                // seen there.
                if (!tempDictStoreName.ContainsKey(rcptHdr.LocationId))
                    tempDictStoreName.Add(rcptHdr.LocationId, rcptHdr.StoreName);

                if (!tempDictWkstName.ContainsKey(rcptHdr.LocationId))
                    tempDictWkstName.Add(rcptHdr.LocationId, rcptHdr.WkstName);
            }

            // Logs the time spent on the header phase and restarts the phase timer.
            processingTime = cDebug.log_Report("Commissions - Process ReceiptHeader", processingTime);

            count = 0;

            countTotal = rcptStaffs.Count();

            // A staff row adds to a total only when it has an employee id, that employee is
            // active, its receipt key matches a loaded header, and that header has a date.
            foreach (var rcptStaff in rcptStaffs)
            {
                if (rcptStaff.EmployeeId.HasValue)
                {
                    var employeeId = rcptStaff.EmployeeId.Value;

                    if (rtnDictEmpCommission.ContainsKey(employeeId))
                    {
                        var key = rcptStaff.LocationId + "-" + rcptStaff.ReceiptNum;

                        if (tempDict.ContainsKey(key))
                        {
                            var tDate = tempDict[key];

                            if (tDate.HasValue)
                            {
                                // Truncates to midnight so every receipt from the same day lands
                                // in the same inner entry.
                                DateTime curDate = tDate.Value.Date;

                                decimal saleTotal = 0;

                                if (tempDictSaleTotals.ContainsKey(key))
                                    saleTotal = tempDictSaleTotals[key];

                                // Names default to empty strings when the location or employee has
                                // no lookup entry.
                                string storeName = "";

                                if (tempDictStoreName.ContainsKey(rcptStaff.LocationId))
                                    storeName = tempDictStoreName[rcptStaff.LocationId];

                                string wkstName = "";

                                if (tempDictWkstName.ContainsKey(rcptStaff.LocationId))
                                    wkstName = tempDictWkstName[rcptStaff.LocationId];


                                string employeeName = "";

                                if (tempDictEmpUserName.ContainsKey(employeeId))
                                    employeeName = tempDictEmpUserName[employeeId];


                                // The first staff row for an employee on a day builds the row from
                                // that staff entry, the sale total and the names; later rows that
                                // day add their receipt subtotal and earned commission.
                                if (!rtnDictEmpCommission[employeeId].ContainsKey(curDate))
                                {
                                    rtnDictEmpCommission[employeeId].Add(curDate, new cEmpCommission(rcptStaff, saleTotal, storeName, wkstName, employeeName));

                                    rtnDictEmpCommission[employeeId][curDate].SaleDate = curDate;
                                }
                                else
                                {
                                    rtnDictEmpCommission[employeeId][curDate].TotalSales += saleTotal;

                                    // A null CommissionEarned counts as zero.
                                    rtnDictEmpCommission[employeeId][curDate].TotalCommissions += rcptStaff.CommissionEarned ?? 0;
                                }
                            }
                        }
                    }
                }
                count++;
            }

            processingTime = cDebug.log_Report("Commissions - Process ReceiptStaff", processingTime);

            count = 0;

            countTotal = soheaders.Count();

            // Sales orders are counted only for active employees and only once OrderCompleteDate
            // is set; the completion day picks the inner entry.
            foreach (var obj in soheaders)
            {
                if (obj.EmployeeId.HasValue)
                {
                    var employeeId = obj.EmployeeId.Value;

                    if (rtnDictEmpCommission.ContainsKey(employeeId))
                    {
                        if (obj.OrderCompleteDate.HasValue)
                        {
                            DateTime curDate = obj.OrderCompleteDate.Value.Date;

                            // The day's row is created before any amount is known; if nothing is
                            // added, the final filter can still drop it.
                            if (!rtnDictEmpCommission[employeeId].ContainsKey(curDate))
                            {
                                rtnDictEmpCommission[employeeId].Add(curDate, new cEmpCommission(obj.Employee));

                                rtnDictEmpCommission[employeeId][curDate].SaleDate = curDate;
                            }

                            decimal totalCommission = 0;

                            decimal spiffAmt = 0;

                            decimal percAmt = 0;

                            decimal totalPrice = obj.SubTotalAdj.ToDecimal();

                            Employee employee = obj.Employee;

                            // A flat rate takes precedence, so commission levels are ignored for
                            // flat-rate employees. Example: FlatCommission 5 becomes 0.05.
                            if (employee.IsFlatCommission ?? false)
                            {
                                percAmt = employee.FlatCommission.ToDecimal();

                                percAmt = percAmt / 100;
                            }
                            else if (employee.UsesCommissionLevels ?? false)
                            {
                                // Picks the first level whose inclusive range holds the subtotal;
                                // with levels 0–500 and 500–1000, a 500 subtotal matches the first
                                // one listed.
                                var lvl = employee.CommissionLevelses.FirstOrDefault(x => totalPrice >= x.StartAmount && totalPrice <= x.EndAmount);

                                if (lvl != null)
                                {
                                    // A matching level with a null CompanyCode leaves the rate at
                                    // zero.
                                    if (lvl.CompanyCode != null)
                                    {
                                        percAmt = lvl.Percentage.ToDecimal();

                                        percAmt = percAmt / 100;
                                    }
                                }
                            }

                            // Example: a rate of 0.05 on a 200.00 subtotal gives 10.00 commission.
                            totalCommission = percAmt * totalPrice;

                            // The spiff is each line's inventory spiff amount times its quantity,
                            // summed. Example: 2.00 × 3 plus 1.50 × 2 gives 9.00.
                            foreach (var detail in obj.SODetails)
                            {
                                // A line that throws while being read, such as one with no
                                // inventory, adds nothing, and the loop moves on to the next line.
                                try
                                {
                                    var spiffRow = detail.Inventory.EmpSpiffAmt.ToDecimal() * detail.Quantity.ToDecimal();

                                    spiffAmt += spiffRow;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The subtotal is added to TotalSales only when the order earned a
                            // commission or a spiff, so orders that earned nothing leave the row
                            // unchanged.
                            if (totalCommission != 0 || spiffAmt != 0)
                            {
                                rtnDictEmpCommission[employeeId][curDate].TotalSales += totalPrice;

                                rtnDictEmpCommission[employeeId][curDate].TotalCommissions += totalCommission;

                                rtnDictEmpCommission[employeeId][curDate].SpiffAmt += spiffAmt;
                            }
                        }
                    }
                }
                count++;
            }

            processingTime = cDebug.log_Report("Commissions - Process SOHeader", processingTime);

            count = 0;

            countTotal = serviceHeaders.Count();

            // Follows the same rules as the sales order loop, but uses CompleteDate,
            // SubTotalActual and the service detail lines.
            foreach (var serviceHeader in serviceHeaders)
            {
                if (serviceHeader.EmployeeId.HasValue)
                {
                    var employeeId = serviceHeader.EmployeeId.Value;

                    if (rtnDictEmpCommission.ContainsKey(employeeId))
                    {
                        if (serviceHeader.CompleteDate.HasValue)
                        {
                            DateTime curDate = serviceHeader.CompleteDate.Value.Date;

                            if (!rtnDictEmpCommission[employeeId].ContainsKey(curDate))
                            {
                                rtnDictEmpCommission[employeeId].Add(curDate, new cEmpCommission(serviceHeader.Employee));

                                rtnDictEmpCommission[employeeId][curDate].SaleDate = curDate;
                            }

                            decimal totalCommission = 0;

                            decimal spiffAmt = 0;

                            decimal percAmt = 0;

                            // Service orders use their actual subtotal as the base for both the
                            // level lookup and the commission.
                            decimal totalPrice = serviceHeader.SubTotalActual.ToDecimal();

                            Employee employee = serviceHeader.Employee;

                            if (employee.IsFlatCommission ?? false)
                            {
                                percAmt = employee.FlatCommission.ToDecimal();

                                percAmt = percAmt / 100;
                            }
                            else if (employee.UsesCommissionLevels ?? false)
                            {
                                var lvl = employee.CommissionLevelses.FirstOrDefault(x => totalPrice >= x.StartAmount && totalPrice <= x.EndAmount);

                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        percAmt = lvl.Percentage.ToDecimal();

                                        percAmt = percAmt / 100;
                                    }
                                }
                            }

                            totalCommission = percAmt * totalPrice;

                            foreach (var detail in serviceHeader.ServiceDetails)
                            {
                                try
                                {
                                    var spiffRow = detail.Inventory.EmpSpiffAmt.ToDecimal() * detail.Quantity.ToDecimal();

                                    spiffAmt += spiffRow;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            if (totalCommission != 0 || spiffAmt != 0)
                            {
                                rtnDictEmpCommission[employeeId][curDate].TotalSales += totalPrice;

                                rtnDictEmpCommission[employeeId][curDate].TotalCommissions += totalCommission;

                                rtnDictEmpCommission[employeeId][curDate].SpiffAmt += spiffAmt;
                            }
                        }
                    }
                }
                count++;
            }
            // Logs the service phase time; the next call logs the time elapsed since the method
            // started.
            processingTime = cDebug.log_Report("Commissions - Process ServiceHeader", processingTime);

            cDebug.log_Report("Commissions - Total Processing", totalTime);

            // Flattens every employee's daily rows and keeps those with a positive commission or
            // spiff, so rows that net to zero or below are dropped.
            var rtnList = (from x in rtnDictEmpCommission.Values.SelectMany(x => x.Values) where x.TotalCommissions > 0 || x.SpiffAmt > 0 select x).ToList();

            return rtnList;
        }

        /// <summary>
        /// Detailed version of the commission report.
        /// Added Docnum and Document Type
        /// </summary>
        public static List<cEmpCommission> RunReportDetail(PersistenceManager pPersMgr, cDateRange filters)
        {
            // Unlike RunReport, this method logs no phase timings and does not look up store,
            // workstation or employee names for receipt rows.
            progressString = "Initializing";

            var startDate = filters.StartDate;

            var endDate = filters.getEndDate;

            // Inner keys are document labels such as "Receipt 17", "Sales Order 17" or "Service
            // Order 17". The prefix keeps ids from different document types apart, so each
            // document gets its own row per employee.
            var rtnDictEmpCommission = new Dictionary<Int64, Dictionary<string, cEmpCommission>>();

            progressString = "Loading";

            var tempEmployees = cEmployee.getActive();

            var tempRcptHdrs = cReceiptHeader.getList(pPersMgr, startDate, endDate);

            var rcptStaffs = cReceiptStaff.getList(pPersMgr, startDate, endDate);

            var soheaders = cSOHeader.getSOHeaders(pPersMgr, true, startDate, endDate);

            var serviceHeaders = cServiceHeader.getList(pPersMgr, startDate, endDate);

            progressString = "Processing";

            count = 0;

            countTotal = tempEmployees.Count;

            // Seeds an empty document map for each active employee id; later loops skip any id not
            // seeded here.
            foreach (var emp in tempEmployees)
            {
                var id = emp.EmployeeId;

                if (!rtnDictEmpCommission.ContainsKey(id))
                    rtnDictEmpCommission.Add(id, new Dictionary<string, cEmpCommission>());

                count++;
            }

            count = 0;

            countTotal = rcptStaffs.Count();

            foreach (var rcptStaff in rcptStaffs)
            {
                if (rcptStaff.EmployeeId.HasValue)
                {
                    var employeeId = rcptStaff.EmployeeId.Value;

                    if (rtnDictEmpCommission.ContainsKey(employeeId))
                    {
                        // Reads the date and subtotal through the staff row's ReceiptHeader
                        // reference rather than a key lookup, so each staff row is matched to its
                        // own header.
                        if (rcptStaff.ReceiptHeader.ReceiptDateTime.HasValue)
                        {
                            DateTime curDate = rcptStaff.ReceiptHeader.ReceiptDateTime.Value.Date;

                            var docKey = "Receipt " + rcptStaff.ReceiptHeader.Id;

                            if (!rtnDictEmpCommission[employeeId].ContainsKey(docKey))
                            {
                                // The first staff row for an employee on a receipt builds the row
                                // from that staff entry; the date stored is the receipt's calendar
                                // day.
                                rtnDictEmpCommission[employeeId].Add(docKey, new cEmpCommission(rcptStaff));

                                rtnDictEmpCommission[employeeId][docKey].SaleDate = curDate;

                                // A rate is set only when the staff row has an earned commission;
                                // CommMultiplyer is copied as the rate when present.
                                if (rcptStaff.CommissionEarned != null)
                                {
                                    if (rcptStaff.CommMultiplyer != null)
                                    {
                                        rtnDictEmpCommission[employeeId][docKey].CommissionRate = rcptStaff.CommMultiplyer.ToDecimal();
                                    }
                                    else
                                    {

                                        try
                                        {
                                            // Otherwise the rate is derived from the totals the
                                            // constructor set. Example: 12.50 commission on 250.00
                                            // sales gives 0.05, then 5.00 after scaling and
                                            // rounding to two places. A zero TotalSales makes the
                                            // decimal division throw, and the catch leaves the
                                            // rate as constructed.
                                            var percTotal = rtnDictEmpCommission[employeeId][docKey].TotalCommissions / rtnDictEmpCommission[employeeId][docKey].TotalSales;

                                            percTotal = percTotal * 100;
                                            rtnDictEmpCommission[employeeId][docKey].CommissionRate = Math.Round(percTotal, 2);
                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Each further staff row for the same employee and receipt adds
                                // the header subtotal and that row's earned commission; a null
                                // commission counts as zero.
                                rtnDictEmpCommission[employeeId][docKey].TotalSales += rcptStaff.ReceiptHeader.SubTotalAdj;

                                rtnDictEmpCommission[employeeId][docKey].TotalCommissions += rcptStaff.CommissionEarned ?? 0;
                            }
                        }
                    }
                }

                count++;
            }

            count = 0;

            countTotal = soheaders.Count();

            foreach (var obj in soheaders)
            {
                if (obj.EmployeeId.HasValue)
                {
                    var employeeId = obj.EmployeeId.Value;

                    if (rtnDictEmpCommission.ContainsKey(employeeId))
                    {
                        if (obj.OrderCompleteDate.HasValue)
                        {
                            DateTime curDate = obj.OrderCompleteDate.Value.Date;

                            // Keyed by order id, so all of an employee's amounts from one sales
                            // order stay in a single row.
                            var docKey = "Sales Order " + obj.Id;

                            if (!rtnDictEmpCommission[employeeId].ContainsKey(docKey))
                            {
                                rtnDictEmpCommission[employeeId].Add(docKey, new cEmpCommission(obj.Employee));

                                rtnDictEmpCommission[employeeId][docKey].SaleDate = curDate;
                            }

                            decimal totalCommission = 0;

                            decimal spiffAmt = 0;

                            decimal percAmt = 0;

                            decimal totalPrice = obj.SubTotalAdj.ToDecimal();

                            Employee employee = obj.Employee;

                            if (employee.IsFlatCommission ?? false)
                            {
                                percAmt = employee.FlatCommission.ToDecimal();

                                percAmt = percAmt / 100;
                            }
                            else if (employee.UsesCommissionLevels ?? false)
                            {
                                var lvl = employee.CommissionLevelses.FirstOrDefault(x => totalPrice >= x.StartAmount && totalPrice <= x.EndAmount);

                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        percAmt = lvl.Percentage.ToDecimal();

                                        percAmt = percAmt / 100;
                                    }
                                }
                            }

                            totalCommission = percAmt * totalPrice;

                            foreach (var detail in obj.SODetails)
                            {
                                try
                                {
                                    var spiffRow = detail.Inventory.EmpSpiffAmt.ToDecimal() * detail.Quantity.ToDecimal();

                                    spiffAmt += spiffRow;
                                }
                                catch(Exception ex)
                                {
                                }
                            }

                            if (totalCommission != 0 || spiffAmt != 0)
                            {
                                // Document fields are filled only when the order produced an
                                // amount. Rows that stay empty keep their constructor values, and
                                // the final filter removes them.
                                rtnDictEmpCommission[employeeId][docKey].WkstName = obj.CompanyLocation.StoreNum;

                                // For sales orders, WkstName carries the store number and
                                // ReceiptNum carries the order number converted to Int64.
                                rtnDictEmpCommission[employeeId][docKey].ReceiptNum = obj.SONum.ToInt64();

                                rtnDictEmpCommission[employeeId][docKey].DocType = "Sales Order";


                                rtnDictEmpCommission[employeeId][docKey].TotalSales += totalPrice;
                                rtnDictEmpCommission[employeeId][docKey].TotalCommissions += totalCommission;

                                rtnDictEmpCommission[employeeId][docKey].SpiffAmt += spiffAmt;
                            }
                        }
                    }
                }

                count++;
            }

            count = 0;
            countTotal = serviceHeaders.Count();

            foreach (var serviceHeader in serviceHeaders)
            {
                if (serviceHeader.EmployeeId.HasValue)
                {
                    var employeeId = serviceHeader.EmployeeId.Value;

                    if (rtnDictEmpCommission.ContainsKey(employeeId))
                    {
                        if (serviceHeader.CompleteDate.HasValue)
                        {
                            DateTime curDate = serviceHeader.CompleteDate.Value.Date;

                            // Service orders get their own key prefix, so a service order and a
                            // sales order sharing an id produce separate rows.
                            var docKey = "Service Order " + serviceHeader.Id;

                            if (!rtnDictEmpCommission[employeeId].ContainsKey(docKey))
                            {
                                rtnDictEmpCommission[employeeId].Add(docKey, new cEmpCommission(serviceHeader.Employee));

                                rtnDictEmpCommission[employeeId][docKey].SaleDate = curDate;
                            }

                            decimal totalCommission = 0;

                            decimal spiffAmt = 0;

                            decimal percAmt = 0;

                            // As in RunReport, the actual subtotal is the base for the level match
                            // and the commission.
                            decimal totalPrice = serviceHeader.SubTotalActual.ToDecimal();

                            Employee employee = serviceHeader.Employee;

                            if (employee.IsFlatCommission ?? false)
                            {
                                percAmt = employee.FlatCommission.ToDecimal();

                                percAmt = percAmt / 100;
                            }
                            else if (employee.UsesCommissionLevels ?? false)
                            {
                                var lvl = employee.CommissionLevelses.FirstOrDefault(x => totalPrice >= x.StartAmount && totalPrice <= x.EndAmount);

                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        percAmt = lvl.Percentage.ToDecimal();

                                        percAmt = percAmt / 100;
                                    }
                                }
                            }

                            totalCommission = percAmt * totalPrice;

                            foreach (var detail in serviceHeader.ServiceDetails)
                            {
                                try
                                {
                                    var spiffRow = detail.Inventory.EmpSpiffAmt.ToDecimal() * detail.Quantity.ToDecimal();

                                    spiffAmt += spiffRow;


                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            if (totalCommission != 0 || spiffAmt != 0)
                            {
                                // Service rows take the workstation name straight from the service
                                // header, and ReceiptNum holds the service number.
                                rtnDictEmpCommission[employeeId][docKey].WkstName = serviceHeader.WkstName;

                                rtnDictEmpCommission[employeeId][docKey].ReceiptNum = serviceHeader.ServiceNum.ToInt64();

                                rtnDictEmpCommission[employeeId][docKey].DocType = "Service Order";



                                rtnDictEmpCommission[employeeId][docKey].TotalSales += totalPrice;
                                rtnDictEmpCommission[employeeId][docKey].TotalCommissions += totalCommission;

                                rtnDictEmpCommission[employeeId][docKey].SpiffAmt += spiffAmt;
                            }
                        }
                    }
                }

                count++;
            }

            // Uses the same final filter as RunReport, keeping one row per document with a
            // positive commission or spiff.
            var rtnList = (from x in rtnDictEmpCommission.Values.SelectMany(x => x.Values) where x.TotalCommissions > 0 || x.SpiffAmt > 0 select x).ToList();

            return rtnList;
        }
    }
}
