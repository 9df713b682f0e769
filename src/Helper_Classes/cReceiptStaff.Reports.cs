using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Reports;

namespace FrontEndV1_4.Helper_Classes
{
    public partial class cReceiptStaff
    {
        // Commission and spiff totals per employee over the range.
        public static Dictionary<long, cEmpCommission> getCommissions_sum(PersistenceManager pPersMgr, DateTime startDate, DateTime endDate)
        {
            Dictionary<long, cEmpCommission> result = new Dictionary<long, cEmpCommission>();
            foreach (ReceiptStaff rs in getList(pPersMgr, startDate, endDate))
            {
                if (rs.EmployeeId == null) continue;
                cEmpCommission c;
                if (!result.TryGetValue(rs.EmployeeId.Value, out c))
                {
                    c = new cEmpCommission { EmployeeId = rs.EmployeeId.Value, UserName = rs.Username ?? "" };
                    result.Add(rs.EmployeeId.Value, c);
                }
                c.TotalCommissions += cConvert.ToDecimal(rs.CommissionEarned);
                c.SpiffAmt += cConvert.ToDecimal(rs.EmpSpiffAmt);
            }
            return result;
        }
    }
}
