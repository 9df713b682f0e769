/*
 * Reads the staff credited on receipts, either from one header or from all of the company's
 * receipts in a date range. getCommissions_sum folds the range rows into one commission and spiff
 * total per employee. cReceiptPackItem reads the package selections of one receipt line.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Collections.Generic;
using FrontEndV1_4.Reports;

namespace FrontEndV1_4.Helper_Classes
{
    // Sales staff credited on a receipt (ReceiptStaff) and their commissions.
    public class cReceiptStaff
    {
        public static EntityList<ReceiptStaff> getList(ReceiptHeader pHeader)
        {
            // A null or null-entity header gives an empty list rather than an error.
            EntityList<ReceiptStaff> list = new EntityList<ReceiptStaff>();
            if (pHeader != null && !pHeader.IsNullEntity) list.ReplaceRange(pHeader.ReceiptStaffs);
            return list;
        }

        /// <summary>
        /// Null when the receipt credits no staff.
        /// </summary>
        public static ReceiptStaff getFirst(ReceiptHeader pHeader) { return getList(pHeader).FirstOrDefault(); }

        // Staff rows of the company's receipts dated in the range.
        public static EntityList<ReceiptStaff> getList(PersistenceManager pPersMgr, DateTime startDate, DateTime endDate)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptStaff));
            q.AddClause(ReceiptStaffDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery sub = q.AddSubquery(EntityRelations.ReceiptHeader_ReceiptStaff);
            // Both range ends are included.
            sub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GE, startDate);
            sub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LE, endDate);
            return pPersMgr.GetEntities<ReceiptStaff>(q, QueryStrategy.Normal);
        }

        // Commission and spiff totals per employee over the range.
        public static Dictionary<long, cEmpCommission> getCommissions_sum(PersistenceManager pPersMgr, DateTime startDate, DateTime endDate)
        {
            Dictionary<long, cEmpCommission> result = new Dictionary<long, cEmpCommission>();
            foreach (ReceiptStaff rs in getList(pPersMgr, startDate, endDate))
            {
                // Rows without an employee are left out of the totals.
                if (rs.EmployeeId == null) continue;
                cEmpCommission c;
                if (!result.TryGetValue(rs.EmployeeId.Value, out c))
                {
                    // The first row of an employee supplies the user name, and a null name becomes
                    // an empty string.
                    c = new cEmpCommission { EmployeeId = rs.EmployeeId.Value, UserName = rs.Username ?? "" };
                    result.Add(rs.EmployeeId.Value, c);
                }
                // Example: two rows for employee 5 with commissions 10 and 2.50 total 12.50.
                c.TotalCommissions += cConvert.ToDecimal(rs.CommissionEarned);
                c.SpiffAmt += cConvert.ToDecimal(rs.EmpSpiffAmt);
            }
            return result;
        }
    }

    // Items chosen from a package's groups on a receipt line (ReceiptPackItem).
    public class cReceiptPackItem
    {
        public static EntityList<ReceiptPackItem> getList(ReceiptDetail pDetail)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptPackItem));
            q.AddClause(ReceiptPackItemDataRow.ReceiptDetailIdEntityColumn, EntityQueryOp.EQ, pDetail.Id);
            // An unsaved line is looked up only in the cache; a saved one uses the company's query
            // strategy.
            return cPersMgr.GetEntities<ReceiptPackItem>(q, pDetail.RowState == System.Data.DataRowState.Added ? QueryStrategy.CacheOnly : cCompany.StrategyVar);
        }
    }
}
