/*
 * Builds a commission report for active employees over a date range. It loads receipts, receipt
 * staff rows, sales orders and service orders, then folds them into one cEmpCommission per
 * employee per calendar day. RunReport and RunReportDetail follow the same path: they seed an
 * employee-keyed dictionary, run one pass per document type that adds sales, commission and spiff
 * amounts into the day's record, and finally flatten the records and keep those with positive
 * commission or spiff. The static count, countTotal and progressString are written during each
 * pass, so another caller can poll getProgressUnit and progressString while a run is underway.
 * Because count restarts at zero for every pass, progress climbs toward 100 once per phase rather
 * than once per run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Filters;

namespace FrontEndV1_4.Reports
{
    public class cCommissionsReport
    {
        #region ::run report

        public static bool asyncRunning = false;
        /// <summary>
        /// Both run methods share these counters; each pass resets count to zero and sets
        /// countTotal to that pass's item count, so together they describe only the current phase.
        /// </summary>
        static int count, countTotal;
        public static int getProgressUnit
        {
            get
            {
                int iRetVal = 0;
                try
                {
                    // Guards the division below: before any run, or during a phase with no items,
                    // countTotal is zero and progress reads as 0.
                    if (countTotal <= 0) return 0;

                    // count and countTotal are int, so the multiplication and division happen in
                    // integer arithmetic and truncate before being widened to long; e.g. 1 of 3
                    // items gives 100 * 1 / 3 = 33.
                    long Result = 100 * count / countTotal;

                    iRetVal = cConvert.ToInt(Result);
                }
                catch (Exception e)
                {
                    // A failed conversion is logged and the property returns 0 instead of throwing
                    // to the polling caller.
                    cDebug.log_Exception(e);
                }
                return iRetVal;
            }
        }
        /// <summary>
        /// Phase label for progress display; each run moves it through Initializing, Loading and
        /// Processing, and it is left at Processing after the run returns.
        /// </summary>
        public static string progressString = "";


        /// <summary>
        /// Returns one record per employee per day that has positive commission or spiff. Receipt
        /// staff come from their own query and are matched to receipt headers through a
        /// location-and-receipt text key. Sales and service order commissions are calculated here
        /// from each employee's flat rate or tiered levels, plus per-item spiffs.
        /// </summary>
        public static List<cEmpCommission> RunReport(PersistenceManager pPersMgr, cDateRange filters)
        {
            // StartTime covers the whole run for the final log line; ts is passed to each
            // cDebug.log_Report call and reassigned from its result, so each logged phase is
            // paired with the value left by the previous one.
            DateTime StartTime = DateTime.Now;
            DateTime ts = DateTime.Now;
            progressString = "Initializing";

            DateTime startDate = filters.StartDate, endDate = filters.getEndDate;

            // The outer key is EmployeeId and the inner key is a date with its time stripped, so
            // all activity an employee has on one calendar day merges into a single record.
            Dictionary<Int64, Dictionary<DateTime, cEmpCommission>> dicCommissions = new Dictionary<Int64, Dictionary<DateTime, cEmpCommission>>();            

            progressString = "Loading";
            // Only employees returned here get a bucket; rows for any other employee id are
            // skipped later at the ContainsKey checks.
            EntityList<Employee> employees = cEmployee.getActive(null);
            EntityList<ReceiptHeader> unclosedReceipts = cReceiptHeader.getList(pPersMgr,startDate, endDate);
            EntityList<ReceiptStaff> completedOrderStaff = cReceiptStaff.getList(pPersMgr, startDate, endDate);
            EntityList<SOHeader> soorders = cSOHeader.getSOHeaders(pPersMgr, true, startDate, endDate);
            IEnumerable<ServiceHeader> serviceOrders = cServiceHeader.getList(pPersMgr, startDate, endDate);

            progressString = "Processing";
            count = 0;
            countTotal = employees.Count;
            // Maps EmployeeId to UserName, filled only when a new bucket is added, so a duplicate
            // id keeps the first user name seen.
            Dictionary<Int64, string> dicEmployeeCodes = new Dictionary<long, string>();
            foreach (Employee emp in employees)
            {
                var empId = emp.EmployeeId;
                if (dicCommissions.ContainsKey(empId) == false)
                {
                    dicCommissions.Add(empId, new Dictionary<DateTime, cEmpCommission>());
                    dicEmployeeCodes.Add(empId, emp.UserName);
                }
                count++;
            }

            ts = DateTime.Now;
            count = 0;
            countTotal = unclosedReceipts.Count;
            Dictionary<Int64, cEmpCommission> dicCommReceipts = cReceiptStaff.getCommissions_sum(cPersMgr.mPersMgr, startDate, endDate);
            // These four dictionaries index the receipt headers so that ReceiptStaff rows, which
            // carry only LocationId and ReceiptNum, can find their date, subtotal, store name and
            // workstation name.
            Dictionary<string, DateTime?> dicReceiptDates = new Dictionary<string, DateTime?>();
            Dictionary<string, Decimal> dicReceiptAmounts = new Dictionary<string, Decimal>();
            Dictionary<string, string> dicLocationStoreName = new Dictionary<string, string>();
            Dictionary<string, string> dicLocationWkstNum = new Dictionary<string, string>();
            foreach (ReceiptHeader rec in unclosedReceipts)
            {
                // The text key joins location and receipt number, e.g. location A with receipt 42
                // gives "A-42", so equal receipt numbers at different locations stay apart.
                string receiptLoc = rec.LocationId + "-" + rec.ReceiptNum;
                // When several headers share a key, the first one's date and subtotal are kept.
                if (dicReceiptDates.ContainsKey(receiptLoc) == false)
                {
                    dicReceiptDates.Add(receiptLoc, rec.ReceiptDateTime);
                    dicReceiptAmounts.Add(receiptLoc, rec.SubTotalAdj);
                }
                // Store and workstation names are stored per location, taken from the first header
                // seen at that location.
                if (dicLocationStoreName.ContainsKey(rec.LocationId) == false)
                    dicLocationStoreName.Add(rec.LocationId, rec.StoreName);
                if (dicLocationWkstNum.ContainsKey(rec.LocationId) == false)
                    dicLocationWkstNum.Add(rec.LocationId, rec.WkstName);
                count++;
            }
            ts = cDebug.log_Report("Commissions - Process ReceiptHeader", ts);

            count = 0;
            countTotal = completedOrderStaff.Count();
            foreach (ReceiptStaff rs in completedOrderStaff)
            {
                // A staff row counts only if it has an employee with a bucket, a matching header
                // key and a non-null header date; any other row is skipped but still advances
                // progress.
                if (rs.EmployeeId != null)
                {
                    var empId = rs.EmployeeId.Value;
                    if (dicCommissions.ContainsKey(empId))
                    {
                        string receiptLoc = rs.LocationId + "-" + rs.ReceiptNum;
                        if (dicReceiptDates.ContainsKey(receiptLoc))
                        {
                            DateTime? dtRec = dicReceiptDates[receiptLoc];
                            if (dtRec != null)
                            {
                                DateTime sDate = dtRec.Value.Date;
                                // Missing lookups fall back to a zero subtotal or empty strings
                                // instead of throwing.
                                decimal receiptSubtotal = 0; if (dicReceiptAmounts.ContainsKey(receiptLoc)) receiptSubtotal = dicReceiptAmounts[receiptLoc];
                                string sLocationStore = "";           if (dicLocationStoreName.ContainsKey(rs.LocationId)) sLocationStore = dicLocationStoreName[rs.LocationId];
                                string sLocationWkst = "";            if (dicLocationWkstNum.ContainsKey(rs.LocationId)) sLocationWkst = dicLocationWkstNum[rs.LocationId];
                                string sEmpUserName = "";             if (dicEmployeeCodes.ContainsKey(empId)) sEmpUserName = dicEmployeeCodes[empId];

                                // The first staff row for an employee and day builds the record
                                // from the row and these looked-up values; later rows on the same
                                // day add the receipt subtotal and CommissionEarned, with a null
                                // commission counting as 0.
                                if (!dicCommissions[empId].ContainsKey(sDate))
                                {
                                    dicCommissions[empId].Add(sDate, new cEmpCommission(rs, receiptSubtotal, sLocationStore, sLocationWkst, sEmpUserName));
                                    // SaleDate is set to the stripped date so the record reports
                                    // the day it was bucketed under.
                                    dicCommissions[empId][sDate].SaleDate = sDate;
                                }
                                else
                                {
                                    dicCommissions[empId][sDate].TotalSales += receiptSubtotal;
                                    dicCommissions[empId][sDate].TotalCommissions += (rs.CommissionEarned ?? 0);
                                }
                            }
                        }
                    }
                }
                count++;
            }
            ts = cDebug.log_Report("Commissions - Process ReceiptStaff", ts);

            count = 0;
            countTotal = soorders.Count();
            foreach (SOHeader order in soorders)
            {
                if (order.EmployeeId != null)
                {
                    var empId = order.EmployeeId.Value;
                    if (dicCommissions.ContainsKey(empId))
                    {
                        // Orders without a completion date are skipped; the completion day, not
                        // any other order date, chooses the bucket.
                        if (order.OrderCompleteDate != null)
                        {
                            var sDate = order.OrderCompleteDate.Value.Date;
                            // The bucket is created before it is known whether the order earns
                            // anything; if it never gains positive commission or spiff, the final
                            // filter drops it.
                            if (dicCommissions[empId].ContainsKey(sDate) == false)
                            {
                                dicCommissions[empId].Add(sDate, new cEmpCommission(order.Employee));
                                dicCommissions[empId][sDate].SaleDate = sDate;
                            }
                            decimal commRate = 0, calcComissions = 0, calcSpiff = 0;
                            // A flat commission takes precedence over levels; both hold
                            // percentages that are divided by 100, e.g. 5 becomes 0.05. With
                            // neither flag set, the rate stays 0 and only spiffs can count.
                            decimal subTotal = cConvert.ToDecimal(order.SubTotalAdj);

                            var emp = (order.Employee);
                            if (emp.IsFlatCommission ?? false)
                            {
                                commRate = cConvert.ToDecimal(emp.FlatCommission);
                                commRate /= 100;
                            }
                            else if (emp.UsesCommissionLevels ?? false)
                            {
                                // Uses the first level whose inclusive StartAmount to EndAmount
                                // range holds the subtotal, so a subtotal on a shared boundary
                                // matches whichever level comes first in the collection. A
                                // matching level with a null CompanyCode, or no matching level at
                                // all, leaves the rate at 0.
                                var lvl = emp.CommissionLevelses.FirstOrDefault(x => subTotal >= x.StartAmount && subTotal <= x.EndAmount);
                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        commRate = cConvert.ToDecimal(lvl.Percentage);
                                        commRate /= 100;

                                    }
                                }
                            }

                            // e.g. a flat rate of 5 on a 200.00 subtotal gives 0.05 * 200.00 =
                            // 10.00 commission.
                            calcComissions = commRate * subTotal;

                            foreach (SODetail detail in order.SODetails)
                            {
                                try
                                {
                                    // Spiff is the per-item amount times the quantity, e.g. 2.50 *
                                    // 3 = 7.50; a detail whose lookup or conversion throws adds
                                    // nothing, and the loop moves on to the next detail.
                                    decimal spiffAmt = cConvert.ToDecimal(detail.Inventory.EmpSpiffAmt) * cConvert.ToDecimal(detail.Quantity);
                                    calcSpiff += spiffAmt;
                                }
                                catch { }                                
                            }


                            // The subtotal is added to TotalSales only when the order earns
                            // commission or spiff, so an order with a zero rate and no spiffs
                            // leaves the day's totals unchanged.
                            if ((calcComissions != 0) || (calcSpiff != 0))
                            {
                                dicCommissions[empId][sDate].TotalSales += subTotal;
                                dicCommissions[empId][sDate].TotalCommissions += calcComissions;
                                dicCommissions[empId][sDate].SpiffAmt += calcSpiff;
                            }
                        }
                    }
                }
                count++;
            }

            ts = cDebug.log_Report("Commissions - Process SOHeader", ts);

            count = 0;
            countTotal = serviceOrders.Count();
            // Service orders follow the same rate and spiff rules as sales orders, but use
            // CompleteDate to pick the day.
            foreach (ServiceHeader so in serviceOrders)
            {
                if (so.EmployeeId != null)
                {
                    var empId = so.EmployeeId.Value;
                    if (dicCommissions.ContainsKey(empId))
                    {
                        if (so.CompleteDate != null)
                        {
                            var sDate = so.CompleteDate.Value.Date;
                            if (dicCommissions[empId].ContainsKey(sDate) == false)
                            {
                                dicCommissions[empId].Add(sDate, new cEmpCommission(so.Employee));
                                dicCommissions[empId][sDate].SaleDate = sDate;
                            }

                            decimal commRate = 0, calcComissions = 0, calcSpiff = 0;
                            // SubTotalActual, not an adjusted subtotal, is the base for both the
                            // level match and the commission.
                            decimal subTotal = cConvert.ToDecimal(so.SubTotalActual);

                            var emp = (so.Employee);
                            if (emp.IsFlatCommission ?? false)
                            {
                                commRate = cConvert.ToDecimal(emp.FlatCommission);
                                commRate /= 100;
                            }
                            else if (emp.UsesCommissionLevels ?? false)
                            {
                                var lvl = emp.CommissionLevelses.FirstOrDefault(x => subTotal >= x.StartAmount && subTotal <= x.EndAmount);
                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        commRate = cConvert.ToDecimal(lvl.Percentage);
                                        commRate /= 100;
                                    }
                                }
                            }

                            calcComissions = commRate * subTotal;
                            foreach (ServiceDetail detail in so.ServiceDetails)
                            {
                                try
                                {
                                    decimal spiffAmt = cConvert.ToDecimal(detail.Inventory.EmpSpiffAmt) * cConvert.ToDecimal(detail.Quantity);
                                    calcSpiff += spiffAmt;
                                }
                                catch { }
                            }


                            if ((calcComissions != 0) || (calcSpiff != 0))
                            {
                                dicCommissions[empId][sDate].TotalSales += subTotal;
                                dicCommissions[empId][sDate].TotalCommissions += calcComissions;
                                dicCommissions[empId][sDate].SpiffAmt += calcSpiff;
                            }
                        }
                    }
                }
                count++;
            }

            ts = cDebug.log_Report("Commissions - Process ServiceHeader", ts);

            cDebug.log_Report("Commissions - Total Processing", StartTime);
            // Flattens every day bucket and keeps records where commission or spiff is above zero;
            // records with only zero or negative amounts are dropped, as are employees with no
            // activity.
            var result = dicCommissions.Values.SelectMany(x => x.Values).Where(x => x.TotalCommissions > 0 || x.SpiffAmt > 0).ToList();

            return result;
        }
        /// <summary>
        /// Uses the same day bucketing and order calculation as RunReport, with two differences.
        /// Receipt staff are reached through each loaded header's ReceiptStaffs. Records also carry
        /// a commission rate and, for orders, a workstation, document number and document type.
        /// This method writes no timing logs.
        /// </summary>
        public static List<cEmpCommission> RunReportDetail(PersistenceManager pPersMgr, cDateRange filters)
        {
            progressString = "Initializing";
            DateTime startDate = filters.StartDate, endDate = filters.getEndDate;
            Dictionary<Int64, Dictionary<DateTime, cEmpCommission>> dicCommissions = new Dictionary<Int64, Dictionary<DateTime, cEmpCommission>>();

            progressString = "Loading";
            EntityList<Employee> employees = cEmployee.getActive(null);
            EntityList<ReceiptHeader> unclosedReceipts = cReceiptHeader.getList(pPersMgr, startDate, endDate);
            // Each staff row's own ReceiptHeader supplies its date and subtotal, so no text-key
            // lookup is needed. The query is lazy, so it is enumerated once by Count() below and
            // again by the loop.
            IEnumerable<ReceiptStaff> completedOrderStaff = unclosedReceipts.SelectMany(x => x.ReceiptStaffs);
            EntityList<SOHeader> soorders = cSOHeader.getSOHeaders(pPersMgr, true, startDate, endDate);
            IEnumerable<ServiceHeader> serviceOrders = cServiceHeader.getList(pPersMgr, startDate, endDate);

            progressString = "Processing";
            count = 0;
            countTotal = employees.Count;
            foreach (Employee emp in employees)
            {
                var empId = emp.EmployeeId;
                if (dicCommissions.ContainsKey(empId) == false)
                {
                    dicCommissions.Add(empId, new Dictionary<DateTime, cEmpCommission>());
                }
                count++;
            }

            count = 0;
            countTotal = completedOrderStaff.Count();
            foreach (ReceiptStaff rs in completedOrderStaff)
            {
                if (rs.EmployeeId != null)
                {
                    var empId = rs.EmployeeId.Value;
                    if (dicCommissions.ContainsKey(empId))
                    {
                        if (rs.ReceiptHeader.ReceiptDateTime != null)
                        {
                            DateTime sDate = rs.ReceiptHeader.ReceiptDateTime.Value.Date;
                            // CommissionRate is set only when the day's record is first created,
                            // and only if CommissionEarned is present. It uses CommMultiplyer when
                            // that is set; otherwise it computes TotalCommissions / TotalSales *
                            // 100 rounded to two places, e.g. 15 / 300 * 100 = 5.00. A zero
                            // TotalSales makes the decimal division throw, and the empty catch
                            // then leaves the rate unset.
                            if (!dicCommissions[empId].ContainsKey(sDate))
                            {
                                dicCommissions[empId].Add(sDate, new cEmpCommission(rs));
                                dicCommissions[empId][sDate].SaleDate = sDate;
                                if (rs.CommissionEarned != null)
                                {
                                    if (rs.CommMultiplyer != null)
                                    {
                                        dicCommissions[empId][sDate].CommissionRate = cConvert.ToDecimal(rs.CommMultiplyer);

                                    }
                                    else
                                    {
                                        try
                                        {
                                            var rate = dicCommissions[empId][sDate].TotalCommissions / dicCommissions[empId][sDate].TotalSales;
                                            rate *= 100;
                                            dicCommissions[empId][sDate].CommissionRate = decimal.Round(rate, 2);
                                        }
                                        catch { }

                                    }
                                }
                            }
                            else
                            {
                                // Later staff rows on the same day add their header's SubTotalAdj
                                // and earned commission, with null counting as 0; the rate is not
                                // recomputed.
                                dicCommissions[empId][sDate].TotalSales += rs.ReceiptHeader.SubTotalAdj;
                                dicCommissions[empId][sDate].TotalCommissions += (rs.CommissionEarned ?? 0);
                            }
                        }
                    }
                }
                count++;
            }

            count = 0;
            countTotal = soorders.Count();
            foreach (SOHeader order in soorders)
            {
                if (order.EmployeeId != null)
                {
                    var empId = order.EmployeeId.Value;
                    if (dicCommissions.ContainsKey(empId))
                    {
                        if (order.OrderCompleteDate != null)
                        {
                            var sDate = order.OrderCompleteDate.Value.Date;
                            if (dicCommissions[empId].ContainsKey(sDate) == false)
                            {
                                dicCommissions[empId].Add(sDate, new cEmpCommission(order.Employee));
                                dicCommissions[empId][sDate].SaleDate = sDate;
                            }
                            decimal commRate = 0, calcComissions = 0, calcSpiff = 0;
                            decimal subTotal = cConvert.ToDecimal(order.SubTotalAdj);

                            var emp = (order.Employee);
                            if (emp.IsFlatCommission ?? false)
                            {
                                commRate = cConvert.ToDecimal(emp.FlatCommission);
                                commRate /= 100;
                            }
                            else if (emp.UsesCommissionLevels ?? false)
                            {
                                var lvl = emp.CommissionLevelses.FirstOrDefault(x => subTotal >= x.StartAmount && subTotal <= x.EndAmount);
                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        commRate = cConvert.ToDecimal(lvl.Percentage);
                                        commRate /= 100;

                                    }
                                }
                            }

                            calcComissions = commRate * subTotal;

                            foreach (SODetail detail in order.SODetails)
                            {
                                try
                                {
                                    decimal spiffAmt = cConvert.ToDecimal(detail.Inventory.EmpSpiffAmt) * cConvert.ToDecimal(detail.Quantity);
                                    calcSpiff += spiffAmt;
                                }
                                catch { }
                            }


                            if ((calcComissions != 0) || (calcSpiff != 0))
                            {
                                // The workstation, number and type are overwritten by each
                                // qualifying order on that day, so a day with several documents
                                // shows the last one's identity while its totals accumulate across
                                // all of them. For sales orders the workstation field takes the
                                // location's StoreNum.
                                dicCommissions[empId][sDate].WkstName = order.CompanyLocation.StoreNum;
                                dicCommissions[empId][sDate].ReceiptNum = cConvert.ToInt64(order.SONum);
                                dicCommissions[empId][sDate].DocType = "Sales Order";
                                dicCommissions[empId][sDate].TotalSales += subTotal;
                                dicCommissions[empId][sDate].TotalCommissions += calcComissions;
                                dicCommissions[empId][sDate].SpiffAmt += calcSpiff;
                            }
                        }
                    }
                }
                count++;
            }
            count = 0;
            countTotal = serviceOrders.Count();
            foreach (ServiceHeader so in serviceOrders)
            {
                if (so.EmployeeId != null)
                {
                    var empId = so.EmployeeId.Value;
                    if (dicCommissions.ContainsKey(empId))
                    {
                        if (so.CompleteDate != null)
                        {
                            var sDate = so.CompleteDate.Value.Date;
                            if (dicCommissions[empId].ContainsKey(sDate) == false)
                            {
                                dicCommissions[empId].Add(sDate, new cEmpCommission(so.Employee));
                                dicCommissions[empId][sDate].SaleDate = sDate;
                            }

                            decimal commRate = 0, calcComissions = 0, calcSpiff = 0;
                            decimal subTotal = cConvert.ToDecimal(so.SubTotalActual);

                            var emp = (so.Employee);
                            if (emp.IsFlatCommission ?? false)
                            {
                                commRate = cConvert.ToDecimal(emp.FlatCommission);
                                commRate /= 100;
                            }
                            else if (emp.UsesCommissionLevels ?? false)
                            {
                                var lvl = emp.CommissionLevelses.FirstOrDefault(x => subTotal >= x.StartAmount && subTotal <= x.EndAmount);
                                if (lvl != null)
                                {
                                    if (lvl.CompanyCode != null)
                                    {
                                        commRate = cConvert.ToDecimal(lvl.Percentage);
                                        commRate /= 100;
                                    }
                                }
                            }

                            calcComissions = commRate * subTotal;
                            foreach (ServiceDetail detail in so.ServiceDetails)
                            {
                                try
                                {
                                    decimal spiffAmt = cConvert.ToDecimal(detail.Inventory.EmpSpiffAmt) * cConvert.ToDecimal(detail.Quantity);
                                    calcSpiff += spiffAmt;
                                }
                                catch { }
                            }


                            if ((calcComissions != 0) || (calcSpiff != 0))
                            {
                                // Service orders supply their own WkstName and ServiceNum and are
                                // tagged with their own document type.
                                dicCommissions[empId][sDate].WkstName = so.WkstName;
                                dicCommissions[empId][sDate].ReceiptNum = cConvert.ToInt64(so.ServiceNum);
                                dicCommissions[empId][sDate].DocType = "Service Order";
                                dicCommissions[empId][sDate].TotalSales += subTotal;
                                dicCommissions[empId][sDate].TotalCommissions += calcComissions;
                                dicCommissions[empId][sDate].SpiffAmt += calcSpiff;
                            }
                        }
                    }
                }
                count++;
            }

            // Applies the same filter as RunReport: only records with commission or spiff above
            // zero are returned.
            var result = dicCommissions.Values.SelectMany(x => x.Values).Where(x => x.TotalCommissions > 0 || x.SpiffAmt > 0).ToList();

            return result;
        }
        #endregion
    }
}
