/*
 * Lists the Z-outs matching this company, inventory group and workstation, newest first. Print
 * sends the focused Z-out to the printer; Preview and a double-click open its preview.
 */
using System.Collections;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;

namespace FrontEndV1_4.Setup
{
    // Past Z-outs of this workstation, newest first, to preview or print again.
    public class xZoutList : xSimpleList
    {
        public xZoutList() : base("Past Zouts", "TimeStamp|Date", "StartTime|Day Started", "LocationId|Workstation", "ReceiptCount|Receipts", "NetTotal|Net Total", "CashDiscrepency|Cash Discrepancy")
        {
            // The type test skips printing when no row is focused.
            AddButton("Print", () => { if (FocusedRow is Zout z) xrZout.PrintDoc(z); });
            AddButton("Preview", () => { if (FocusedRow != null) OpenRow(FocusedRow); });
        }

        public static void ShowForm()
        {
            using (var f = new xZoutList()) f.ShowDialog();
        }

        protected override IList LoadRows()
        {
            // All three clauses must match, and the rows are ordered by TimeStamp descending.
            RdbQuery q = new RdbQuery(typeof(Zout));
            q.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ZoutDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            q.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            q.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
            return cPersMgr.GetEntities<Zout>(q, cCompany.StrategyVar);
        }

        protected override void OpenRow(object row) { xrZout.PreviewDoc((Zout)row); }
    }
}
