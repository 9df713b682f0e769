/*
 * Builds the Sales By Item report from receipt detail rows, fetched once per department code over
 * a date range. RunReport gets its filters from a form, loads the rows behind a progress box, and
 * prints either the letter layout or the thermal layout. RunReportAsync takes a filter it is given
 * and loads the same rows. While it runs, it updates the static count and countTotal fields that
 * getProgressUnit reads. It then collapses the rows into one total per trimmed barcode and can cut
 * the list to the top sellers.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FrontEndV1_4.Reports
{
    /// <summary>
    /// This acts as the controller/model for the Sales By Item report.
    /// This uses a ReceiptDetail EntityList for an entire date range (inclusive), and calculates the following info:
    /// Barcode, DepartmentName, Description, TotalPrice, TotalQty.
    /// </summary>
    public class cSalesByItem
    {
        /// <summary>
        /// Percent complete, truncated by integer division. For example, count 1 of countTotal 3
        /// gives 100*1/3 = 33. Returns 0 when countTotal is zero or negative, and also when the
        /// conversion throws, after logging the exception.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int retVal = 0;
                try
                {
                    if (countTotal <= 0)
                        retVal = 0;
                    else
                    {
                        long iVal = (100 * count / countTotal);
                        retVal = cConvert.ToInt((decimal)iVal);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                return retVal;
            }
        }
        public static bool asyncRunning = false;
        /// <summary>
        /// Shared by every caller because these are static, and written only by RunReportAsync.
        /// </summary>
        private static int count;
        private static int countTotal;
        public static string progressString = "";

        public static void RunReport(PersistenceManager pPersMgr)
        {
            // Filter - department or all departments, date start, date end
            cFilters filters = xFilterDateDept.ShowForm(false);

            if (filters.isContinue)
            {
                EntityList<ReceiptDetail> entities = new EntityList<ReceiptDetail>();
                int pos = 0;
                int max = filters.DepartmentCodes.Count;
                cProgressBox.Show();
                cProgressBox.UpdateProgress(pos, max, "Loading Data");
                // Issues one query per department code, so the progress box reaches max exactly
                // after the last department is loaded.
                foreach (long? depCode in filters.DepartmentCodes)
                {
                    pos++;
                    cProgressBox.UpdateProgress(pos, max, "Loading Data");
                    entities.AddRange(cReceiptDetail.getList(filters.dateStart, filters.dateEnd, depCode));
                }
                cProgressBox.Close();

                // we have data, load up the report
                if (entities.Count > 0)
                {
                    //Full page layout
                    if (PrintingSettings.Default.ReportLayout == "Letter")
                        xrSalesByItemLetter.PrintReport(entities, filters);
                    else
                        // Legacy Layout for Thermal
                        xrSalesByItem.PrintReport(entities, filters);
                }
                else
                {
                    // Shown when no query returned rows, which includes the case where
                    // DepartmentCodes is empty.
                    XtraMessageBox.Show("No Data Found");
                }
            }
        }

        public static cSalesByItemResult RunReportAsync(PersistenceManager pPersMgr, cTopSellersFilter filter)
        {
            cSalesByItemResult retVal = new cSalesByItemResult();
            cTopSellersFilter filters = filter;
            EntityList<ReceiptDetail> entities = new EntityList<ReceiptDetail>();
            DateTime dt;
            // When isContinue is false the method returns null rather than an empty result, so
            // callers must check for null.
            if (filters.isContinue)
            {
                dt = DateTime.Now;
                count = 0;
                // During loading, progress is measured in departments fetched. After the loop both
                // values are re-based on the number of rows.
                countTotal = filters.DepartmentCodes.Count;
                // The cTopSellersFilter is passed where cFilters is expected, so the report range
                // is taken from the same filter used for the queries.
                retVal.dateRange_set(filters);
                foreach (long? depCode in filters.DepartmentCodes)
                {
                    count++;
                    entities.AddRange(cReceiptDetail.getList(filters.dateStart, filters.dateEnd_get, depCode));
                }
                count = 0;
                countTotal = entities.Count;
                
                // A null barcode falls into the empty-string group. Department and description
                // come from the first row of each group. For example, rows " 123" (2.50, qty 1)
                // and "123" (1.00, qty 2) become one row with Barcode "123", TotalPrice 3.50 and
                // TotalQty 3.
                retVal.reportData.AddRange(entities.GroupBy(x => x.Barcode?.Trim() ?? string.Empty, 
                    x => new cSalesByItemData(x), 
                    (key, val) => new cSalesByItemData {
                        Barcode = key,
                        DepartmentName = val.First().DepartmentName,
                        ItemDescription = val.First().ItemDescription,
                        TotalPrice = val.Sum(x => x.TotalPrice),
                        TotalQty = val.Sum(x => x.TotalQty),
                    }).ToList());

                cDebug.log_Report("Sales By Item", dt);
            }
            else
                retVal = null;

            //only getting top # of items
            if (retVal != null && filters.UseTopSellers)
            {
                // OrderByDescending is stable, so items with equal totals keep their grouping
                // order. If TopItemsToShow is zero or negative, the list comes back empty.
                retVal.reportData = retVal.reportData.OrderByDescending(x => x.TotalPrice).Take(filters.TopItemsToShow).ToList();
            }

            return retVal;
        }
    }

    public class cSalesByItemData
    {

        /// <summary>
        /// Sets empty strings and zeros so a new item never carries null text.
        /// </summary>
        public cSalesByItemData()
        {
            Barcode = "";
            DepartmentName = "";
            ItemDescription = "";
            TotalPrice = 0;
            TotalQty = 0;
        }

        /// <summary>
        /// Maps a single receipt row. This barcode is untrimmed, and the grouped result replaces it
        /// with the trimmed group key.
        /// </summary>
        public cSalesByItemData(ReceiptDetail receiptDetail)
        {
            Barcode = receiptDetail.Barcode;
            DepartmentName = receiptDetail.DepartmentName;
            ItemDescription = receiptDetail.Description;
            TotalPrice = (decimal)receiptDetail.ExtPrice;
            TotalQty = (long)receiptDetail.Quantity;
        }

        public string Barcode { get; set; }
        public string DepartmentName { get; set; }
        public string ItemDescription { get; set; }
        public decimal TotalPrice { get; set; }
        public long TotalQty { get; set; }
    }

    public class cSalesByItemResult
    {
        public cDateRange dateRange;
        public List<cSalesByItemData> reportData;

        public cSalesByItemResult()
        {
            // Defaults to today through today until dateRange_set is called.
            dateRange = new cDateRange(DateTime.Today, DateTime.Today);
            reportData = new List<cSalesByItemData>();
        }

        public void dateRange_set(cFilters filters)
        {
            dateRange = new cDateRange(filters.dateStart, filters.dateEnd_get);
        }
    }

}
