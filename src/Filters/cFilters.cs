using System;
using System.Collections.Generic;

namespace FrontEndV1_4
{
    // A report's date range and department/category choice, as the filter prompts return it.
    public class cFilters
    {
        public DateTime dateStart = DateTime.Today;
        public DateTime dateEnd = DateTime.Today;
        public List<long?> DepartmentCodes = new List<long?>();
        public List<string> CategoryCodes = new List<string>();
        // False when the user cancelled the prompt.
        public bool isContinue;

        // Last second of the end day, for inclusive (BETWEEN) date queries.
        public DateTime dateEnd_get { get { return dateEnd.Date.AddDays(1).AddSeconds(-1); } }
    }
}
