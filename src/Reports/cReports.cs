/*
 * Builds in-memory row lists for three reports from DevForce entities: today's cash drawer
 * tenders, employee commissions and time-clock hours. CashDrawerReport and RunReport load entities
 * through helper classes and wrap each one in a flat row type (cCashDrawerData, cTimeClockData)
 * whose properties a report can bind to. They then return the list, while cEmpCommission rows are
 * built by callers through its constructors. Each report class keeps static progress fields that
 * another thread can poll while a load runs, so two runs of the same report at once share them.
 */
using DevExpress.XtraReports.UI;
using System;
using Model;
using FrontEndV1_4.Helper_Classes;
using DevExpress.XtraPrinting.BarCode;
using FrontEndV1_4.Filters;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using System.Linq;
using FrontEndV1_4;
using System.Xml.Serialization;

namespace FrontEndV1_4.Reports
{
    class cReports
    {
        public cReports()
        {

        }
    }

    /// <summary>
    /// One row per tender, whichever of the three sources it came from. The prefix on ReceiptNum
    /// tells the sources apart: special order 1200 becomes "SO-1200" and gift card header 57
    /// becomes "GC-57".
    /// </summary>
    public class cCashDrawerData
    {
        String tendertype;
        String username;
        String receiptnum;
        decimal amount;

        public cCashDrawerData()
        {
            tendertype = "";
            username = "";
            receiptnum = "";
            amount = 0;
        }

        public cCashDrawerData(Model.ReceiptTender pTender)
        {
            tendertype = pTender.TenderType;
            username = pTender.Employee.UserName;
            receiptnum = "Receipt-" + cConvert.ToString (pTender.ReceiptNum);
            amount = cConvert.ToDecimal (pTender.Amount);
        }

        public cCashDrawerData(Model.SOPayment pTender)
        {
            tendertype = pTender.TenderType;
            // The user comes from the special order header's employee, not from the payment
            // itself.
            username = pTender.SOHeader.Employee.UserName;
            receiptnum = "SO-"+cConvert.ToString (pTender.SOHeader.SONum);
            amount = cConvert.ToDecimal(pTender.Amount);
        }

        public cCashDrawerData(Model.GiftCardTender pTender)
        {
            tendertype = pTender.TenderType;
            username = pTender.Employee.UserName;
            receiptnum = "GC-"+cConvert.ToString (pTender.GCHeaderId);
            amount = cConvert.ToDecimal(pTender.Amount);
        }

        public String TenderType
        {
            get { return tendertype; }
            set { tendertype = value; }
        }

        public String Username
        {
            get { return username; }
            set { username = value; }
        }

        public String ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        public decimal Amount
        {
            get {return amount; }
            set { amount = value; }
        }

    }

    public class cCashDrawerReport
    {

        #region SYNCHRONOUS/ASYNCHRONOUS
        /// <summary>
        /// These are static, so every caller sees the same progress. count and countTotal are reset
        /// before each source loop, so the percentage climbs from 0 to 100 three times during one
        /// run.
        /// </summary>
        public static bool asyncRunning = false;
        public static String progressString = "";
        private static int count = 0;
        private static int countTotal = 0;
        /// <summary>
        /// Returns percent done as an integer: with count 25 of countTotal 200, 100*25/200 gives 12
        /// after integer division. A zero total returns 0 instead of dividing by zero.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int value = 0;                
                try
                {
                    if (countTotal <= 0)
                    {
                        value = 0;
                        return value;
                    }

                    long tempInt = (100 * count) / countTotal;
                    value = cConvert.ToInt(tempInt );
                }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                return value;
            }
        }
        #endregion


        /// <summary>
        /// Covers today only, from midnight to the last millisecond. Returns receipt tenders first,
        /// then special order payments, then gift card tenders, with no sorting or totals.
        /// </summary>
        public static System.Collections.Generic.List<cCashDrawerData> CashDrawerReport()
        {
            progressString = "Initializing";
            DateTime startDate = DateTime.Today;
            // Today 00:00 plus one day minus 1 ms gives 23:59:59.999, so the range ends just
            // before tomorrow's midnight.
            DateTime endDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            System.Collections.Generic.List<cCashDrawerData> lList =  new System.Collections.Generic.List<cCashDrawerData>();

            IdeaBlade.Persistence.EntityList<ReceiptTender> receiptTenderList;
            IdeaBlade.Persistence.EntityList<SOPayment> soTenderList;
            IEnumerable<GiftCardTender> gcList;

            

            progressString = "Loading";
            // Receipt tenders are narrowed by the current company location; the special order and
            // gift card lists are chosen by their own helpers.
            receiptTenderList = cReceiptTender.getWkstDate(cCompany.LocationId, startDate, endDate);
            soTenderList = cSOPayment.getList(startDate, endDate);
            gcList = cGiftCardTender.getList_CurrentStore(startDate, endDate);

            progressString = "Processing";

            count = 0;
            countTotal = receiptTenderList.Count;
            foreach (ReceiptTender rt in receiptTenderList)
            {
                lList.Add(new cCashDrawerData(rt));
                count++;
            }

            count = 0;
            countTotal = soTenderList.Count;
            foreach (SOPayment sot in soTenderList)
            {
                lList.Add(new cCashDrawerData(sot));
                count++;
            }

            count = 0;
            countTotal = gcList.Count();
            foreach (GiftCardTender gct in gcList)
            {
                lList.Add(new cCashDrawerData(gct));
                count++;
            }

            progressString = "Finalizing";
            return lList;
        }

    }

    /// <summary>
    /// Row for commission reports. Each constructor fills a different subset, and fields it skips
    /// keep their defaults: null strings, 0 and DateTime.MinValue.
    /// </summary>
    public class cEmpCommission
    {
        Int64 employeeid;
        decimal totalsales;
        decimal totalcommission;
        decimal commissionrate;
        String username;
        DateTime saledate;
        String storename;
        String wkstname;
        long receiptnum;

        public cEmpCommission()
        {
            employeeid = -1;
            totalsales = 0;
            totalcommission = 0;
            username = "";
            saledate = new DateTime();
        }

        public cEmpCommission(Model.Employee aEmployee)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = new DateTime();
        }

        /// <summary>
        /// EmployeeId.Value throws when the staff row has no employee id, whereas a failure reading
        /// the employee's name only leaves UserName empty. Sales come from the receipt header's
        /// SubTotalAdj.
        /// </summary>
        public cEmpCommission(ReceiptStaff aStaff)
        {
            employeeid = aStaff.EmployeeId.Value;
            totalsales = aStaff.ReceiptHeader.SubTotalAdj;
            totalcommission = cConvert.ToDecimal (aStaff.CommissionEarned);
            try
            {
                username = aStaff.Employee.UserName;
            }
            catch
            {
                username = "";
            }
            saledate = new DateTime();
            receiptnum = cConvert.ToInt64(aStaff.ReceiptNum);
            storename = aStaff.ReceiptHeader.StoreName;
            wkstname = aStaff.ReceiptHeader.WkstName;
        }

        /// <summary>
        /// Same as the ReceiptStaff constructor, but sales, store, workstation and user name are
        /// passed in instead of being read through the staff row's navigation.
        /// </summary>
        public cEmpCommission(ReceiptStaff aStaff, decimal sales, string store, string wkst, string emp)
        {
            employeeid = aStaff.EmployeeId.Value;
            totalsales = sales;
            totalcommission = cConvert.ToDecimal(aStaff.CommissionEarned);
            try
            {
                username = emp;
            }
            catch
            {
                username = "";
            }
            saledate = new DateTime();
            receiptnum = cConvert.ToInt64(aStaff.ReceiptNum);
            storename = store;
            wkstname = wkst;
        }

        public cEmpCommission(Model.Employee aEmployee, DateTime aDate)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = aDate;
        }

        /// <summary>
        /// Here sales are the header Total rather than SubTotalAdj, and WkstName holds the
        /// location's StoreNum. StoreName is the inventory group's display name, or empty when the
        /// location has no group.
        /// </summary>
        public cEmpCommission(Model.Employee aEmployee, DateTime aDate, ReceiptHeader aHeader )
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = aHeader.Total;
            totalcommission = 0;
            
            username = aEmployee.UserName;
            saledate = aDate;
            if (aHeader.CompanyLocation.InvGroupId != null)
            {
                storename = aHeader.CompanyLocation.InvGroup.DisplayName;
            }
            else
            {
                storename = "";
            }
            wkstname = aHeader.CompanyLocation.StoreNum;
            receiptnum = aHeader.ReceiptNum;
            commissionrate = 0;
        }

        public cEmpCommission(Model.Employee aEmployee, DateTime aDate, String aStoreName)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = aDate;
            storename = aStoreName;
            commissionrate = 0;
        }

        public Int64 EmployeeId
        {
            get { return employeeid; }
            set { employeeid = value; }
        }

        public String UserName
        {
            get { return username; }
            set { username = value; }
        }

        public decimal TotalSales
        {
            get { return totalsales; }
            set { totalsales = value; }
        }

        public decimal TotalCommissions
        {
            get { return totalcommission; }
            set { totalcommission = value; }
        }

        public DateTime SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
        }

        public String StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public String WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }

        public long ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        /// <summary>
        /// Needs wkstname set, because Trim on null throws; only the two ReceiptStaff constructors,
        /// the ReceiptHeader constructor and the WkstName setter set it. Example: wkstname "W1 "
        /// and receipt 345 give "W1 345".
        /// </summary>
        public String ReceiptNumFull
        {
            get
            {
                String rtnString = wkstname.Trim() + " " + receiptnum.ToString();
                return rtnString;
            }
        }

        public decimal CommissionRate
        {
            get { return commissionrate; }
            set { commissionrate = value; }
        }
        
        /// <summary>
        /// No constructor here sets these two, so they start as null and 0 until a caller assigns
        /// them.
        /// </summary>
        public string DocType { get; set; }
        public decimal SpiffAmt { get; set; }
        
        
            
    }

    /// <summary>
    /// One completed check-in and check-out pair. Hours holds the shift length in decimal hours,
    /// and Hours2, Hours3 and TotalHours re-express it.
    /// </summary>
    public class cTimeClockData
    {
        Int64 employeeid;
        string username;
        DateTime checkin;
        DateTime checkout;
        decimal hours;

        /// <summary>
        /// Formats Hours as h:mm: 7.5 gives 7 whole hours and 30 minutes, "7:30", and 8.05 gives 3
        /// minutes, padded to "8:03". Shifts past 24 hours keep all hours in the first part,
        /// because the truncated TotalHours is used, so 26.5 gives "26:30".
        /// </summary>
        public String Hours2
        {
            get 
            {
                TimeSpan ts = TimeSpan.FromHours(cConvert.ToDouble(Hours));
                decimal x = decimal.Truncate(cConvert.ToDecimal(ts.TotalHours));
                String y = cConvert.ToString(ts.Minutes);
                if (y.Length == 1) y = "0" + y;
                return String.Format("{0}:{1}",x,y);
            }
        }

        public TimeSpan Hours3
        {
            get
            {
                TimeSpan ts = TimeSpan.FromHours(cConvert.ToDouble(Hours));
                return ts;
            }
        }

        /// <summary>
        /// Same as Hours2 without padding the minutes, so 8.05 reads "8:3".
        /// </summary>
        public String TotalHours
        {
            get
            {
                String x = String.Format("{0}:{1}", decimal.Truncate(cConvert.ToDecimal(Hours3.TotalHours)), Hours3.Minutes);
                return x;
            }
        }

        public Int64 EmployeeId
        {
            get { return employeeid; }
            set { employeeid = value; }
        }
        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
        public DateTime CheckIn
        {
            get { return checkin; }
            set { checkin = value; }
        }
        public DateTime CheckOut
        {
            get { return checkout; }
            set { checkout = value; }
        }
        /// <summary>
        /// Stored rounded to two decimals with decimal.Round's default banker's rounding, so 7.456
        /// becomes 7.46 and 7.465 also becomes 7.46.
        /// </summary>
        public decimal Hours
        {
            get { return hours; }
            set { hours = decimal.Round(value, 2); }
        }

        public const String Format0 = "Fractional Hours";
        public const String Format1 = "Hours and Minutes";

        /// <summary>
        /// A null employee id becomes 0 and null times become 1 Jan 2009. A 9:00 to 17:30 shift
        /// gives Hours 8.5, and if the conversion throws, Hours stays 0.
        /// </summary>
        public cTimeClockData(TimeClock timeClock)
        {
            EmployeeId = timeClock.EmployeeId ?? 0;
            UserName = timeClock.Employee.UserName;
            CheckIn = timeClock.CheckIn ?? new DateTime(2009, 1, 1);
            CheckOut = timeClock.CheckOut ?? new DateTime(2009, 1, 1);
            try
            {
                Hours = Convert.ToDecimal(CheckOut.Subtract(CheckIn).TotalHours);
            }
            catch{}
        }
    }

    public class cTimeClockReport
    {
        #region SYNCHRONOUS/ASYNCHRONOUS
        public static bool asyncRunning = false;
        public static String progressString = "";
        private static int count = 0;
        private static int countTotal = 0;
        public static int getProgressUnit
        {
            get
            {
                int value = 0;
                try
                {
                    if (countTotal <= 0)
                    {
                        value = 0;
                        return value;
                    }

                    long tempInt = (100 * count) / countTotal;
                    value = cConvert.ToInt(tempInt);
                }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                return value;
            }
        }
        

        #endregion


        

        /// <summary>
        /// Loads time-clock entries between the filter's start and end dates and keeps only those
        /// with a check-out. Open shifts therefore never reach cTimeClockData's date fallback for
        /// CheckOut.
        /// </summary>
        public static System.Collections.Generic.List<cTimeClockData> RunReport(cDateRange dataFilters)
        {
            progressString = "Initializing";
            

            IEnumerable<TimeClock> list;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            

            System.Collections.Generic.List<cTimeClockData> lList = new System.Collections.Generic.List<cTimeClockData>();



            progressString = "Loading";
            list = cTimeClock.getList(startDate, endDate);
            
            progressString = "Processing";
            count = 0;
            countTotal = list.Count();
            foreach (TimeClock ree in list)
            {
                count++;
                if (ree.CheckOut.HasValue)
                {
                   lList.Add(new cTimeClockData(ree)); 
                }
            }

            return lList;
        }
    }
}
