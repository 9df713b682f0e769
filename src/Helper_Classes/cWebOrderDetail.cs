/*
 * Reads the detail lines of a web order and tests whether a detail entity is usable. getList
 * fetches WebOrderDetail rows for the current company and the given header's Id through the shared
 * persistence manager, using the caller's query strategy. isNullEntity treats null, null-entity,
 * deleted, detached or company-less rows as absent.
 */
using System.Windows.Forms;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cWebOrderDetail
    {
        public static EntityList<WebOrderDetail> getList(WebOrderHeader header, QueryStrategy strategy)
        {
            var all = new EntityList<WebOrderDetail>();
            var query = new RdbQuery(typeof(WebOrderDetail));
            query.AddClause(WebOrderDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The header is cast to its data row to read the Id used as the foreign-key filter.
            query.AddClause(WebOrderDetailDataRow.WebOrderHeaderIdEntityColumn, EntityQueryOp.EQ, ((WebOrderHeaderDataRow)header).Id);
            // ReplaceRange fills the new list with the fetched entities, so the caller gets an
            // EntityList.
            all.ReplaceRange(cPersMgr.mPersMgr.GetEntities<WebOrderDetail>(query, strategy));
            return all;
        }

        public static bool isNullEntity(WebOrderDetail item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            // Deleted and detached rows still exist as objects but are no longer live rows, so
            // they count as null here.
            if (item.RowState == DataRowState.Deleted) return true;
            if (item.RowState == DataRowState.Detached) return true;
            if (((WebOrderDetailDataRow)item).CompanyCode == null) return true;
            return false;
        }
    }
}
