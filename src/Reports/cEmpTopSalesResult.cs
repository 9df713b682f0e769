/*
 * Carries the date range and the employee rows from RunReport to the printed report. dateRange_set
 * builds a new range from the given start and end dates rather than keeping the caller's object.
 */
using FrontEndV1_4.Filters;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Reports {
    // Data sent to the report
    public class cEmpTopSalesResult {
        public cDateRange dateRange;
        public List<cEmpTopSalesData> reportData;

        public cEmpTopSalesResult() {
			// Create date
            dateRange = new cDateRange(DateTime.Today, DateTime.Today);
			// Create report data
            reportData = new List<cEmpTopSalesData>();
            showBelowMin = false;
        }
        public bool showBelowMin;
        public void dateRange_set(cDateRange filters) {
            dateRange = new cDateRange(filters.StartDate, filters.EndDate);

        }
    }
}
