/*
 * Lists the current company and store's estimates, newest first, in an xSimpleList. OpenRow shows
 * the chosen estimate in xEstimateEdit. Any result other than Cancel closes the list; Cancel
 * reloads the rows so changes made in the form appear.
 */
using System.Collections;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Setup;

namespace FrontEndV1_4.SalesForms.Estimates
{
    // This store's estimates, newest first; Open shows one in xEstimateEdit (which also converts it).
    public class xEstimateList : xSimpleList
    {
        public xEstimateList() : base("Estimates", "EstimateNum_Full|Estimate #", "EstimateDate|Date", "ExpireDate|Expires", "CustomerName|Customer", "Total|Total")
        {
            // Does nothing when no row has focus.
            AddButton("Open", () => { if (FocusedRow != null) OpenRow(FocusedRow); });
        }

        public static void ShowForm()
        {
            // The using block disposes the dialog once it closes.
            using (var f = new xEstimateList()) f.ShowDialog();
        }

        protected override IList LoadRows()
        {
            RdbQuery q = new RdbQuery(typeof(EstimateHeader));
            q.AddClause(EstimateHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(EstimateHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            q.AddOrderBy(EstimateHeaderDataRow.EstimateDateEntityColumn, ListSortDirection.Descending);
            return cPersMgr.GetEntities<EstimateHeader>(q, cCompany.StrategyVar);
        }

        protected override void OpenRow(object row)
        {
            if (xEstimateEdit.ShowForm((EstimateHeader)row) != eEstimateConvertTo.Cancel) Close();
            else Reload();
        }
    }
}
