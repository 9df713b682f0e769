/*
 * Asks the user for departments, then loads unsold serial-numbered inventory for the current
 * company and inventory group and keeps only rows whose item department was chosen; a cancelled
 * dialog returns null.
 */
using FrontEndV1_4.Filters;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace FrontEndV1_4.Reports
{
  public class cAvailableInvSNReport
  {
    public static IEnumerable<InvSN> RunReport()
    {
      var filter = xDepartmentFilter.ShowForm();
      if (filter.Item1)
      {
        var deptCodes = filter.Item2;

        var query = new RdbQuery(typeof(InvSN));
        query.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        query.AddClause("InvGroupId", EntityQueryOp.EQ, cCompany.currentInvGroupId);
        query.AddClause("IsSold", EntityQueryOp.EQ, false);

        EntityList<InvSN> result = cPersMgr.GetEntities<InvSN>(query, QueryStrategy.Normal);

        // Filtered in memory and lazily, when the result is enumerated; an item with no department
        // is matched as department 0.
        return result.Where(x => deptCodes.Contains(x.Inventory.DepartmentCode ?? 0));
      }
      else return null;
    }
  }
}
