/*
 * Builds a sales-by-department report from a filter form's date range and department list, then
 * sums receipt, sales-order and service detail rows into one total per department code. RunReport
 * drives the work in two phases: it first fetches rows for each selected department, then folds
 * every row into a cSalesByDeptData entry. The static count and countTotal fields are reset at the
 * start of each phase, and getProgressUnit reads them as a percentage. The totals and date range
 * come back to the caller in a cSalesByDeptResult.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FrontEndV1_4.Reports
{
    public class cSalesByDept
    {
        #region Properties

        /// <summary>
        /// Progress counters are static, so every reader sees whichever run set them last.
        /// </summary>
        static int count;
        static int countTotal;
        /// <summary>
        /// Integer percentage of count over countTotal, e.g. count 3 of countTotal 8 gives 300 / 8
        /// = 37. A zero total returns 0 instead of dividing by zero, and any exception is logged
        /// and also yields 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int result = 0;
                try
                {
                    if (countTotal > 0)
                        result = cConvert.ToInt((decimal)(long)(100 * count / countTotal));
                    else
                        result = 0;
                }
                catch (Exception ex)
                {
                    FrontEndV1_4.Helper_Classes.cDebug.log_Exception(ex);
                }

                return result;
            }
        }

        #endregion

        public static bool asyncRunning = false;
        public static string progressString = "";
        /// <summary>
        /// Returns null when the filter form is not continued; otherwise returns a result whose
        /// list may be empty if no rows match.
        /// </summary>
        public static cSalesByDeptResult RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            cSalesByDeptResult result = null;

            var filters = Filters.xFilterDateDept.ShowForm(false);
            if (filters.isContinue)
            {
                DateTime logTimer = DateTime.Now;

                result = new cSalesByDeptResult();

                IdeaBlade.Persistence.EntityList<ReceiptDetail> receiptDetails = new IdeaBlade.Persistence.EntityList<ReceiptDetail>();
                IdeaBlade.Persistence.EntityList<SODetail> soDetails = new IdeaBlade.Persistence.EntityList<SODetail>();
                IdeaBlade.Persistence.EntityList<ServiceDetail> serviceDetails = new IdeaBlade.Persistence.EntityList<ServiceDetail>();


                count = 0;
                // During the fetch phase, progress is measured in departments.
                countTotal = filters.DepartmentCodes.Count;

                result.dateRange_set(filters);

                foreach (var x in filters.DepartmentCodes)
                {
                    count++;
                    // Each helper gets the same start and end dates and one department code.
                    // AddRange appends, so the lists accumulate rows for all selected departments.
                    receiptDetails.AddRange(Helper_Classes.cReceiptDetail.getList(filters.dateStart, filters.dateEnd_get, x));
                    soDetails.AddRange(Helper_Classes.cSODetail.getList(filters.dateStart, filters.dateEnd_get, x));
                    serviceDetails.AddRange(Helper_Classes.cServiceDetail.getList(filters.dateStart, filters.dateEnd_get, x));
                }


                result.reportData = new List<cSalesByDeptData>();

                count = 0;
                // During the aggregation phase, progress restarts at zero and is measured in
                // detail rows across all three lists.
                countTotal = receiptDetails.Count + soDetails.Count + serviceDetails.Count;
                long? catgCode = null;
                // The lambda captures the variable catgCode rather than its value, so each Find
                // matches the code assigned just before it. Since long? equality treats two nulls
                // as equal, rows without a department code collapse into one entry.
                Predicate<cSalesByDeptData> matchingData = pData => pData.DepartmentCode == catgCode;

                foreach (var x in receiptDetails)
                {
                    count++;
                    catgCode = FrontEndV1_4.Helper_Classes.cReceiptDetail.DepartmentCode(x);
                    
                    // Find is a linear scan, so aggregation cost grows with rows times distinct
                    // departments.
                    cSalesByDeptData cData = result.reportData.Find(matchingData);
                    // The first row of a department creates its entry, seeded with that row's
                    // amounts. Later rows add to the existing entry.
                    if (cData == null)
                        result.reportData.Add(new cSalesByDeptData(x));
                    else
                        cData.Update(x);

                }
                // Sales-order rows merge into the same entries as receipt rows that share their
                // department code.
                foreach (var x in soDetails)
                {
                    count++;
                    catgCode = FrontEndV1_4.Helper_Classes.cSODetail.DepartmentCode(x);

                    cSalesByDeptData cData = result.reportData.Find(matchingData);
                    if (cData == null)
                        result.reportData.Add(new cSalesByDeptData(x));
                    else
                        cData.Update(x);

                }
                // Service rows are folded in last, with the same matching rule.
                foreach (var x in serviceDetails)
                {
                    count++;
                    catgCode = FrontEndV1_4.Helper_Classes.cServiceDetail.DepartmentCode(x);

                    cSalesByDeptData cData = result.reportData.Find(matchingData);
                    if (cData == null)
                        result.reportData.Add(new cSalesByDeptData(x));
                    else
                    {
                        cData.Update(x);
                    }
                }


                // Logs the elapsed time since logTimer, which was taken after the filter form
                // closed.
                Helper_Classes.cDebug.log_Report("Sales By Department", logTimer);
            }

            return result;
        }
    }

    /// <summary>
    /// One report row: a department's code, name and running totals of extended price and quantity.
    /// </summary>
    public class cSalesByDeptData
    {
        public cSalesByDeptData()
        {
            this.DepartmentCode = null;
            this.Description = "";
            this.ExtPrice = 0;
            this.Quantity = 0;
        }
        /// <summary>
        /// Seeds the totals from a single row. The description is taken from that first row only.
        /// </summary>
        public cSalesByDeptData(Model.ReceiptDetail receiptDetail)
        {
            this.DepartmentCode = FrontEndV1_4.Helper_Classes.cReceiptDetail.DepartmentCode(receiptDetail);
            this.Description = FrontEndV1_4.Helper_Classes.cReceiptDetail.DepartmentName(receiptDetail);

            this.ExtPrice = cConvert.ToDecimal(receiptDetail.ExtPrice);
            this.Quantity = cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public cSalesByDeptData(Model.SODetail receiptDetail)
        {
            this.DepartmentCode = FrontEndV1_4.Helper_Classes.cSODetail.DepartmentCode(receiptDetail);
            this.Description = FrontEndV1_4.Helper_Classes.cSODetail.DepartmentName(receiptDetail);

            this.ExtPrice = cConvert.ToDecimal(receiptDetail.ExtPrice);
            this.Quantity = cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public cSalesByDeptData(Model.ServiceDetail receiptDetail)
        {
            this.DepartmentCode = FrontEndV1_4.Helper_Classes.cServiceDetail.DepartmentCode(receiptDetail);
            this.Description = FrontEndV1_4.Helper_Classes.cServiceDetail.DepartmentName(receiptDetail);

            this.ExtPrice = cConvert.ToDecimal(receiptDetail.ExtPrice);
            this.Quantity = cConvert.ToDecimal(receiptDetail.Quantity);
        }

        /// <summary>
        /// Grouping key used by RunReport's predicate; it can be null.
        /// </summary>
        public long? DepartmentCode { get; set; }
        public string Description { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal Quantity { get; set; }

        /// <summary>
        /// Adds amounts without checking the department, so the caller must pass a row that matches
        /// this entry.
        /// </summary>
        public void Update(Model.ReceiptDetail receiptDetail)
        {
            this.ExtPrice += cConvert.ToDecimal(receiptDetail.ExtPrice);
            this.Quantity += cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public void Update(Model.SODetail receiptDetail)
        {
            this.ExtPrice += cConvert.ToDecimal(receiptDetail.ExtPrice);
            this.Quantity += cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public void Update(Model.ServiceDetail receiptDetail)
        {
            this.ExtPrice += cConvert.ToDecimal(receiptDetail.ExtPrice);
            this.Quantity += cConvert.ToDecimal(receiptDetail.Quantity);
        }
    }

    /// <summary>
    /// Report output: the date range shown and the per-department rows.
    /// </summary>
    public class cSalesByDeptResult
    {
        #region Properties

        public FrontEndV1_4.Filters.cDateRange dateRange;

        public List<cSalesByDeptData> reportData;

        #endregion
        public cSalesByDeptResult()
        {
            // Defaults to today until dateRange_set replaces it.
            this.dateRange = new FrontEndV1_4.Filters.cDateRange(DateTime.Today, DateTime.Today);

            this.reportData = new List<cSalesByDeptData>();

        }
        /// <summary>
        /// RunReport calls this before fetching, so the result shows the same dates used in the
        /// queries.
        /// </summary>
        public void dateRange_set(cFilters filters)
        {
            this.dateRange = new FrontEndV1_4.Filters.cDateRange(filters.dateStart, filters.dateEnd_get);
        }

    }
}
