/*
 * A modal list of this company's and store's stock requests, newest request number first, leaving
 * out cancelled ones. New, Open and a double-click each open xRequestStockEdit modally and reload
 * once it closes, so edits show at once. mHeaders holds the loaded headers in the same order as
 * the list-box items, and OpenSelected relies on that to map a selected index to its header.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms.RequestStock
{
    // This store's open stock requests; New starts one, Open edits the selected one.
    public class xRequestStockList : XtraForm
    {
        readonly ListBox listRequests = new ListBox { Left = 12, Top = 12, Width = 456, Height = 300 };
        /// <summary>
        /// Starts empty so OpenSelected's bounds check works before any load.
        /// </summary>
        RequestStockHeader[] mHeaders = new RequestStockHeader[0];

        xRequestStockList()
        {
            Text = "Request Stock"; StartPosition = FormStartPosition.CenterParent; ClientSize = new System.Drawing.Size(480, 362);
            SimpleButton add = new SimpleButton { Text = "New", Left = 12, Top = 322, Width = 85 };
            SimpleButton open = new SimpleButton { Text = "Open", Left = 102, Top = 322, Width = 85 };
            SimpleButton close = new SimpleButton { Text = "Close", Left = 383, Top = 322, Width = 85, DialogResult = DialogResult.Cancel };
            // Passing null asks the edit form for a new request. The list reloads whatever the
            // edit form's outcome.
            add.Click += (s, e) => { xRequestStockEdit.ShowForm(null); LoadData(); };
            open.Click += (s, e) => OpenSelected();
            listRequests.DoubleClick += (s, e) => OpenSelected();
            Controls.Add(listRequests); Controls.Add(add); Controls.Add(open); Controls.Add(close);
            CancelButton = close;
            LoadData();
        }

        void OpenSelected()
        {
            int i = listRequests.SelectedIndex;
            // No selection gives -1. The upper bound also covers the list and the array getting
            // out of step.
            if (i < 0 || i >= mHeaders.Length) return;
            xRequestStockEdit.ShowForm(mHeaders[i]);
            LoadData();
        }

        void LoadData()
        {
            RdbQuery q = new RdbQuery(typeof(RequestStockHeader));
            q.AddClause(RequestStockHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(RequestStockHeaderDataRow.StoreNameEntityColumn, EntityQueryOp.EQ, cCompany.StoreName);
            q.AddOrderBy(RequestStockHeaderDataRow.RequestNumEntityColumn, ListSortDirection.Descending);
            // "!= true" keeps rows whose IsCancelled is null. This filter runs in memory after the
            // query, not in the query itself.
            mHeaders = cPersMgr.GetEntities<RequestStockHeader>(q, cCompany.StrategyVar).Where(x => x.IsCancelled != true).ToArray();
            listRequests.Items.Clear();
            foreach (RequestStockHeader h in mHeaders)
                listRequests.Items.Add(string.Format("#{0}  {1}  {2}", h.RequestNum, h.WkstName, h.ModifyDate));
        }

        public static void ShowForm()
        {
            // The using disposes the form once the dialog closes.
            using (xRequestStockList f = new xRequestStockList()) f.ShowDialog();
        }
    }
}
