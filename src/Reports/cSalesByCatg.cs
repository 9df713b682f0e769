/*
 * Builds a sales-by-category report from the category codes and date range the user picks in a
 * filter form. For each chosen category it gathers receipt, sales-order and service detail lines,
 * then folds them into one running total per category code. cSalesByCatg.RunReport drives the work
 * and returns a cSalesByCatgResult that holds the date range and the list of cSalesByCatgData
 * totals. The static count and countTotal fields are shared progress state: RunReport advances
 * them in two phases, first per category fetched and then per detail line merged, and
 * getProgressUnit reads them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using IdeaBlade.Util;
using System.Windows.Forms.VisualStyles;
using IdeaBlade.Persistence;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.Reports
{
    public class cSalesByCatg
    {
        /// <summary>
        /// Returns null when the filter form is not continued. Otherwise it returns a result whose
        /// reportData is empty if no detail lines match.
        /// </summary>
        public static cSalesByCatgResult RunReport(PersistenceManager pPersMgr)
        {
            cSalesByCatgResult crNew = null;
            cFilters filters = xFilterCatgDate.ShowForm();
            if (filters.isContinue == true)
            {
                var dateStart = System.DateTime.Now;

                crNew = new cSalesByCatgResult();
                EntityList<ReceiptDetail> elReceiptDetail = new EntityList<ReceiptDetail>();
                EntityList<SODetail> elSODetail = new EntityList<SODetail>();
                EntityList<ServiceDetail> elServiceDetail = new EntityList<ServiceDetail>();

                // Phase one counts categories fetched, so progress reaches 100 here before the
                // merge phase resets it to zero.
                count = 0;
                countTotal = filters.CategoryCodes.Count;

                // The date range is copied into the result before any fetching starts.
                crNew.dateRange_set(filters);
                foreach (var catgCode in filters.CategoryCodes)
                {
                    count++;
                    
                    // Each getList call gets a single category code, and the three lists keep
                    // growing across all codes.
                    elReceiptDetail.AddRange(cReceiptDetail.getList(pPersMgr, filters.dateStart, filters.dateEnd_get, catgCode));
                    elSODetail.AddRange(cSODetail.getList(pPersMgr, filters.dateStart, filters.dateEnd_get, catgCode));
                    elServiceDetail.AddRange(cServiceDetail.getList(pPersMgr, filters.dateStart, filters.dateEnd_get, catgCode));
                }

                var catgData = new List<cSalesByCatgData>();

                // Phase two counts every detail line in the three lists. For example, 40 receipt,
                // 10 sales-order and 0 service lines give 50, so each merged line adds 2 percent.
                count = 0;
                countTotal = elReceiptDetail.Count + elSODetail.Count + elServiceDetail.Count;

                // The anonymous delegate captures catgCode2 as a variable, not a value. Each loop
                // therefore sets catgCode2 before calling Find, so one predicate matches the
                // current line's code.
                var catgCode2 = "";
                Predicate<cSalesByCatgData> predicate = delegate (cSalesByCatgData pData) 
                                                        {
                                                            return pData.CategoryCode == catgCode2;
                                                        };
                
                foreach(var rDetail in elReceiptDetail)
                {
                    count++;
                    catgCode2 = cReceiptDetail.CategoryCode(rDetail);

                    // Find is a linear search, so merging costs roughly lines times distinct
                    // categories. The first line for a code creates the entry and supplies its
                    // Description; later lines only add to ExtPrice and Quantity.
                    var catgDatum = catgData.Find(predicate);
                    if(catgDatum == null)
                        catgData.Add(new cSalesByCatgData(rDetail));
                    else
                    {
                        catgDatum.Update(rDetail);
                    }
                }

                // Sales-order lines merge into the same entries as receipt lines when the codes
                // match. A code first seen here takes its Description from the sales-order detail.
                foreach (var rDetail in elSODetail)
                {
                    count++;
                    catgCode2 = cSODetail.CategoryCode(rDetail);

                    var catgDatum = catgData.Find(predicate);
                    if (catgDatum == null)
                        catgData.Add(new cSalesByCatgData(rDetail));
                    else
                    {
                        catgDatum.Update(rDetail);
                    }
                }
                foreach (var rDetail in elServiceDetail)
                {
                    count++;
                    catgCode2 = cServiceDetail.CategoryCode(rDetail);

                    var catgDatum = catgData.Find(predicate);
                    if (catgDatum == null)
                        catgData.Add(new cSalesByCatgData(rDetail));
                    else
                    {
                        catgDatum.Update(rDetail);
                    }
                }

                
                // Entries stay in the order each code first appeared: receipts, then sales orders,
                // then services.
                crNew.reportData = catgData;
                cDebug.log_Report("Sales By Category", dateStart);
            }
            
            return crNew;

        }

        private static int count;
        private static int countTotal;
        public static bool asyncRunning = false;
        public static string progressString = "";
        /// <summary>
        /// Gives the percent of the current phase done, using integer division. For example, count
        /// 3 of countTotal 8 gives 300 / 8 = 37. Before any run countTotal is zero, so it returns 0
        /// rather than dividing by zero.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int retval = 0;
                try
                {
                    if(countTotal > 0)
                    {
                        var total = 100 * count / countTotal;
                        retval = cConvert.ToInt(total);
                    }
                    else
                    {
                        retval = 0;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                return retval;
            }
        }

    }
    /// <summary>
    /// One report row: a category code, its name, and the summed extended price and quantity.
    /// </summary>
    public class cSalesByCatgData
    {
        #region fields
        #endregion fields

        /// <summary>
        /// Starts blank and zero so the typed constructors below only overwrite the fields.
        /// </summary>
        public cSalesByCatgData()
        {
            CategoryCode = "";
            Description = "";
            ExtPrice = decimal.Zero;
            Quantity = decimal.Zero;
        }

        /// <summary>
        /// Seeds the totals with one receipt line's values, converted through cConvert.ToDecimal.
        /// </summary>
        public cSalesByCatgData(ReceiptDetail receiptDetail):this()
        {
            CategoryCode = cReceiptDetail.CategoryCode(receiptDetail);
            Description = cReceiptDetail.CategoryName(receiptDetail);
            ExtPrice = cConvert.ToDecimal(receiptDetail.ExtPrice);
            Quantity = cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public cSalesByCatgData(SODetail receiptDetail) : this()
        {
            CategoryCode = cSODetail.CategoryCode(receiptDetail);
            Description = cSODetail.CategoryName(receiptDetail);
            ExtPrice = cConvert.ToDecimal(receiptDetail.ExtPrice);
            Quantity = cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public cSalesByCatgData(ServiceDetail receiptDetail) : this()
        {
            CategoryCode = cServiceDetail.CategoryCode(receiptDetail);
            Description = cServiceDetail.CategoryName(receiptDetail);
            ExtPrice = cConvert.ToDecimal(receiptDetail.ExtPrice);
            Quantity = cConvert.ToDecimal(receiptDetail.Quantity);
        }


        #region properties
        public string CategoryCode { get; set; }
        public string Description { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal Quantity { get; set; }
        #endregion properties

        #region functions
        /// <summary>
        /// Adds one line's price and quantity to the running totals. CategoryCode and Description
        /// stay as first set.
        /// </summary>
        public void Update(ReceiptDetail receiptDetail)
        {
            ExtPrice += cConvert.ToDecimal(receiptDetail.ExtPrice);
            Quantity += cConvert.ToDecimal(receiptDetail.Quantity); 
        }
        public void Update(SODetail receiptDetail)
        {
            ExtPrice += cConvert.ToDecimal(receiptDetail.ExtPrice);
            Quantity += cConvert.ToDecimal(receiptDetail.Quantity);
        }
        public void Update(ServiceDetail receiptDetail)
        {
            ExtPrice += cConvert.ToDecimal(receiptDetail.ExtPrice);
            Quantity += cConvert.ToDecimal(receiptDetail.Quantity);
        }
        #endregion funtions
    }
    /// <summary>
    /// Report output: the queried date range plus the per-category rows.
    /// </summary>
    public class cSalesByCatgResult
    {
        #region fields
        public cDateRange dateRange;
        public List<cSalesByCatgData> reportData;
        #endregion fields

        #region constructors
        public cSalesByCatgResult()
        {
            // Defaults to today through today until dateRange_set replaces it.
            this.dateRange = new cDateRange(System.DateTime.Today, System.DateTime.Today);
            this.reportData = new List<cSalesByCatgData>();
        }
        #endregion constructors
        #region functions
        public void dateRange_set(cFilters filters)
        {
            // Uses dateEnd_get, the same end date passed to the getList calls, so the stored range
            // matches the one queried.
            this.dateRange = new cDateRange(filters.dateStart, filters.dateEnd_get);
        }
        #endregion functions
    }
}
