using System.Collections;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Setup;

namespace FrontEndV1_4.InvForms.RequestStock
{
    // This store's open stock requests, newest first; New and Open go to xRequestStockEdit.
    public class xRequestStockList : xSimpleList
    {
        public xRequestStockList() : base("Stock Requests", "RequestNum|Request #", "ModifyDate|Date", "WkstName|Workstation")
        {
            AddButton("Open", () => { if (FocusedRow != null) OpenRow(FocusedRow); });
            AddButton("New", () => OpenRow(null));
        }

        public static void ShowForm()
        {
            using (var f = new xRequestStockList()) f.ShowDialog();
        }

        protected override IList LoadRows()
        {
            RdbQuery q = new RdbQuery(typeof(RequestStockHeader));
            q.AddClause(RequestStockHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(RequestStockHeaderDataRow.StoreNameEntityColumn, EntityQueryOp.EQ, cCompany.StoreName);
            q.AddClause(RequestStockHeaderDataRow.IsCancelledEntityColumn, EntityQueryOp.NE, true);
            q.AddOrderBy(RequestStockHeaderDataRow.RequestNumEntityColumn, ListSortDirection.Descending);
            return cPersMgr.GetEntities<RequestStockHeader>(q, cCompany.StrategyVar);
        }

        protected override void OpenRow(object row)
        {
            xRequestStockEdit.ShowForm((RequestStockHeader)row);
            Reload();
        }
    }
}
