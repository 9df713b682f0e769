/*
 * Builds in-memory result lists for three reports: a cash drawer audit and hourly units sold, both
 * over a date range, and a serial number lookup. The audit wraps each cash drawer count record in
 * one row object. The hourly report puts receipts into 24 hour-of-day buckets, sums line counts
 * and adjusted subtotals, then gives every bucket the distinct receipt dates so that averages can
 * divide by days. Both date reports update static progress fields during RunReport, shared by
 * every call and readable while it runs. The serial search queries InvSN and opens a detail form,
 * first through a pick-list when several records match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Prompts;

namespace FrontEndV1_4.Reports
{
    public class cCashDrawerAuditReport
    {
        /// <summary>
        /// Shared static counters for progress, reset on each RunReport call and advanced once per
        /// processed record.
        /// </summary>
        private static int count;
        private static int countTotal;
        public static int getProgressUnit
        {
            get
            {
                int lretUnit = 0;
                try
                {
                    if (countTotal == 0)
                        lretUnit = 0;
                    else
                    {
                        // The percentage truncates. For example, count 3 and countTotal 12 give
                        // 300 / 12 = 25. The product 100 * count is computed as an int before it
                        // is widened to long.
                        long llngMultiple = (100 * count) / countTotal;

                        lretUnit = cConvert.ToInt(llngMultiple);
                    }
                }
                catch (Exception exc)
                {
                    // Any failure is logged, and progress reads as 0.
                    cDebug.log_Exception(exc);
                }
                return lretUnit;
            }
        }
        public static bool asyncRunning = false;
        public static string progressString = "";

        public static IEnumerable<cCashDrawerAuditData> RunReport(cDateRange filters)
        {
            progressString = "Initializing";

            var retData = new List<cCashDrawerAuditData>();

            var locStartDate = filters.StartDate;
            var locEndDate = filters.getEndDate;

            progressString = "Loading";

            var query = cCashDrawerCount.getList(locStartDate, locEndDate);

            progressString = "Processing";

            // count is reset before countTotal changes, so a read between the two lines yields 0
            // rather than a ratio that mixes values from two runs.
            count = 0;
            countTotal = query.Count();
            foreach (var data in query)
            {
                // Each count record becomes exactly one row, in query order.
                retData.Add(new cCashDrawerAuditData(data));
                count++;
            }
            return retData;
        }
    }

    /// <summary>
    /// Holds one hour-of-day bucket. The report sums the totals into it, and the averages divide by
    /// the number of entries in IncludedDays.
    /// </summary>
    public class cHourlyUnitsData
    {
        int hour;
        int numdays;
        string hourstring;
        decimal quantity;
        decimal extprice;
        List<DateTime> includeddays;

        public cHourlyUnitsData(int pHour)
        {
            hour = pHour;
            // Maps hours 0 to 23 to 12-hour labels, with 0 as 12AM and 12 as 12PM. Any other value
            // leaves hourstring null.
            switch (pHour)
            {
                case 0:
                    hourstring = "12AM";
                    break;
                case 1:
                    hourstring = "1AM";
                    break;
                case 2:
                    hourstring = "2AM";
                    break;
                case 3:
                    hourstring = "3AM";
                    break;
                case 4:
                    hourstring = "4AM";
                    break;
                case 5:
                    hourstring = "5AM";
                    break;
                case 6:
                    hourstring = "6AM";
                    break;
                case 7:
                    hourstring = "7AM";
                    break;
                case 8:
                    hourstring = "8AM";
                    break;
                case 9:
                    hourstring = "9AM";
                    break;
                case 10:
                    hourstring = "10AM";
                    break;
                case 11:
                    hourstring = "11AM";
                    break;
                case 12:
                    hourstring = "12PM";
                    break;
                case 13:
                    hourstring = "1PM";
                    break;
                case 14:
                    hourstring = "2PM";
                    break;
                case 15:
                    hourstring = "3PM";
                    break;
                case 16:
                    hourstring = "4PM";
                    break;
                case 17:
                    hourstring = "5PM";
                    break;
                case 18:
                    hourstring = "6PM";
                    break;
                case 19:
                    hourstring = "7PM";
                    break;
                case 20:
                    hourstring = "8PM";
                    break;
                case 21:
                    hourstring = "9PM";
                    break;
                case 22:
                    hourstring = "10PM";
                    break;
                case 23:
                    hourstring = "11PM";
                    break;
            }

            quantity = default(decimal);
            extprice = default(decimal);
            numdays = 0;
            includeddays = new List<DateTime>();            
        }

        /// <summary>
        /// Setting Hour does not recompute HourString, which is fixed by the constructor.
        /// </summary>
        public int Hour
        {
            get
            {
                return hour;
            }
            set
            {
                hour = value;
            }
        }
        public int NumDays
        {
            get
            {
                return numdays;
            }
            set
            {
                numdays = value;
            }

        }

        public string HourString
        {
            get
            {
                return hourstring;
            }
            set
            {
                hourstring = value;
            }
        }

        public decimal Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }

        public decimal ExtPrice
        {
            get
            {
                return extprice;
            }
            set
            {
                extprice = value;
            }
        }

        public decimal AvgPrice
        {
            get
            {
                decimal lret;
                lret = default(decimal);
                try
                {
                    // Divides the total price by the units to get a per-unit price, then divides
                    // by the day count. For example, 120 / 30 = 4, and 4 / 4 days = 1.00. A zero
                    // quantity or an empty day list throws DivideByZeroException, which the empty
                    // catch turns into 0.
                    lret = extprice / quantity;
                    lret /= includeddays.Count;
                    lret = Decimal.Round(lret, 2);
                }
                catch
                { }
                return lret;
            }
        }

        public decimal AvgQuantity
        {
            get
            {
                decimal lret;
                lret = default(decimal);
                try
                {
                    // For example, 30 units over 4 days gives 7.5, rounded to 7.50. With no
                    // included days the division throws, and the result stays 0.
                    lret = (quantity/includeddays.Count);                    
                    lret = Decimal.Round(lret, 2);
                }
                catch
                { }
                return lret;
            }
        }

        /// <summary>
        /// Replacing this list does not update NumDays, so callers set both, as RunReport does.
        /// </summary>
        public List<DateTime> IncludedDays
        {
            get
            {
                return includeddays;
            }
            set
            {
                includeddays = value;
            }
        }
    }

    public class cHourlyUnitsSoldReport
    {
        public static bool asyncRunning = false;
        public static string progressString = "";

        static int count;
        static int countTotal;
        public static int getProgressUnit
        {
            get
            {
                int lretUnit = 0;
                try
                {
                    if (countTotal == 0)
                        lretUnit = 0;
                    else
                    {
                        long llngMultiple = (100 * count) / countTotal;

                        lretUnit = cConvert.ToInt(llngMultiple);
                    }
                }
                catch (Exception exc)
                {
                    cDebug.log_Exception(exc);
                }
                return lretUnit;
            }
        }

        public static IEnumerable<cHourlyUnitsData> RunReport(cDateRange filters)
        {

            progressString = "Initializing";
            var dataDict = new Dictionary<int, cHourlyUnitsData>();
            // Receipts are loaded through a PersistenceManager built from cPersMgr.mPersMgr.
            var iPMn = new PersistenceManager(cPersMgr.mPersMgr);
            var days = new List<DateTime>();

            var locStartDate = filters.StartDate;
            var locEndDate = filters.getEndDate;
            progressString = "Loading";

            var query = cReceiptHeader.getList(iPMn, locStartDate, locEndDate);

            // All 24 buckets are created before processing, so hours without receipts still appear
            // with zero totals.
            for (int i = 0; i <= 23; i++)
            {
                dataDict.Add(i, new cHourlyUnitsData(i));
            }

            progressString = "Processing";

            count = 0;
            countTotal = query.Count;
            foreach (ReceiptHeader Rec in query)
            {
                count++;
                // Receipts without a date still count toward progress but add nothing to any
                // bucket or to the day list.
                if (Rec.ReceiptDateTime != null)
                {
                    var dt = ((DateTime)Rec.ReceiptDateTime);
                    var hr = dt.Hour;
                    // Records one date per receipt, including duplicates. Distinct later collapses
                    // them.
                    days.Add(dt.Date);
                    // DateTime.Hour is always 0 to 23, so this check finds a bucket for every
                    // dated receipt.
                    if (dataDict.ContainsKey(hr))
                    {
                        // Quantity grows by the number of detail lines on the receipt, not by any
                        // per-line quantity.
                        dataDict[hr].Quantity += Rec.ReceiptDetails.Count();
                        dataDict[hr].ExtPrice += Rec.SubTotalAdj;
                    }
                }
            }

            foreach (var hourData in dataDict.Values)
            {
                // Every bucket receives its own copy of the same distinct-date list. The averages
                // therefore divide by all days that had any receipt, not by days with sales in
                // that hour. For example, with receipts on 3 dates and hour 9 selling 6 lines on
                // one of them, AvgQuantity gives 6 / 3 = 2.00.
                hourData.IncludedDays = days.Distinct().ToList();
                hourData.NumDays = hourData.IncludedDays.Count;
            }

            return dataDict.Values;
        }
    
    }
    
    public class cInvSnSearch
    {
        /// <summary>
        /// Returns the chosen InvSN only when the detail form reports true. Every other path
        /// returns null.
        /// </summary>
        public static InvSN RunReport(String serialNumber)
        {
            // An empty string returns null without querying, but a null serial number goes on to
            // the query.
            if (serialNumber == "")
                return null;

            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvSN));
            // Matches the current company's code and the exact serial number.
            query.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvSNDataRow.SnEntityColumn, EntityQueryOp.EQ, serialNumber);
            // The spans load the related receipt and receiving details together with the InvSN
            // records.
            query.AddSpan(EntityRelations.ReceiptDetail_InvSN);
            query.AddSpan(EntityRelations.ReceivingDetail_InvSN);
            var entities = cPersMgr.GetEntities<InvSN>(query, QueryStrategy.Normal);

            // With a single match, the detail form opens directly, and the record is returned only
            // if ShowForm returns true.
            if (entities.Count == 1)
            {
                if (xInvSnDetail.ShowForm(entities.First()))
                {
                    return entities.First();
                }
            }
            else if (entities.Count > 1)
            {
                //create multi select from
                var singleToEdit = xSnSearchMultiPrompt.ShowForm(entities);
                // A null result from the prompt means no record was chosen, so the method falls
                // through to return null.
                if (singleToEdit != null)
                {
                    if (xInvSnDetail.ShowForm(singleToEdit))
                        return singleToEdit;
                }
            }
            else
            {
                // With no match, the user sees a message and the method returns null.
                DevExpress.XtraEditors.XtraMessageBox.Show("Serial Number not found");
            }
            return null;
        }
    }

}
