/*
 * Holds one report row: an employee id and name with the sum of that employee's receipt subtotals.
 */
namespace FrontEndV1_4.Reports {
    // Data sent to the report
    public class cEmpTopSalesData {
        public cEmpTopSalesData() {
            EmployeeId = null;
            TotalSales = 0;
            Username = "";
        }
        // Data
        public long? EmployeeId { get; set; }
        public decimal TotalSales { get; set; }
        public string Username { get; set; }
    }
}
