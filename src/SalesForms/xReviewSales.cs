/*
 * Lists one day's receipts for the current company and inventory group in a simple list form.
 * LoadRows queries the day chosen in the date editor, and changing that date reloads the list. The
 * buttons act on the focused row through cReceipt, and Preview calls the same OpenRow override
 * that opens a row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Setup;

namespace FrontEndV1_4.SalesForms
{
    // Review Sales: one day's receipts of this store (today by default), to preview, reprint,
    // e-mail or void (voids only on the day of sale, as cReceipt.VoidReceipt checks).
    public class xReviewSales : xSimpleList
    {
        private readonly DateEdit dateDay = new DateEdit { Dock = DockStyle.Top };

        public xReviewSales() : base("Review Sales", "ReceiptNumFull|Receipt #", "ReceiptDateTime|Date", "WkstName|Workstation", "CashierUserName|Cashier", "CustomerName|Customer", "Total|Total", "VoidReason|Void Reason")
        {
            dateDay.DateTime = DateTime.Today;
            dateDay.EditValueChanged += (s, e) => Reload();
            Controls.Add(dateDay);
            // The list reloads only after the user answers Yes and VoidReceipt reports success, so
            // a refused void leaves the rows as they were.
            AddButton("Void", () => { if (FocusedRow is ReceiptHeader h && XtraMessageBox.Show("Void receipt " + h.ReceiptNumFull + "?", "Void", MessageBoxButtons.YesNo) == DialogResult.Yes && cReceipt.VoidReceipt(h)) Reload(); });
            AddButton("Email", () => { if (FocusedRow is ReceiptHeader h) cReceipt.EmailReceipt(h); });
            AddButton("Reprint", () => { if (FocusedRow is ReceiptHeader h) cReceipt.PrintReceiptPrompt(h, true); });
            AddButton("Preview", () => { if (FocusedRow != null) OpenRow(FocusedRow); });
        }

        public static void ShowForm()
        {
            using (var f = new xReviewSales()) f.ShowDialog();
        }

        protected override IList LoadRows()
        {
            DateTime day = dateDay.DateTime.Date;
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ReceiptHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            // The GE and LT clauses form a half-open range from midnight of the chosen day up to,
            // but not including, the next midnight. A receipt stamped exactly at the next midnight
            // therefore belongs to the following day.
            q.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GE, day);
            q.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LT, day.AddDays(1));
            // Newest receipts come first.
            q.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, ListSortDirection.Descending);
            return cPersMgr.GetEntities<ReceiptHeader>(q, cCompany.StrategyVar);
        }

        protected override void OpenRow(object row) { cReceipt.PreviewReceipt((ReceiptHeader)row, true); }
    }
}
