using System;

namespace FrontEndV1_4.Filters
{
    // A report's date range as the user picked it: whole days from StartDate through EndDate.
    public class cDateRange
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        // False when the user cancelled the date prompt.
        public bool isContinue { get; set; }

        public cDateRange(DateTime pStartDate, DateTime pEndDate)
        {
            StartDate = pStartDate;
            EndDate = pEndDate;
        }

        // Last millisecond of the end day, for inclusive (BETWEEN) date queries.
        public DateTime getEndDate { get { return EndDate.Date.AddDays(1).AddMilliseconds(-1); } }
    }
}
