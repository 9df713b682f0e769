/*
 * Shows a given list of debug log entries in a read-only grid with a Close button. Each entry is
 * wrapped in a Row so the grid can bind to it; a double-click passes the focused entry to
 * xDebugLogDetail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FrontEndV1_4.Technician
{
    // Lists the entries of one debug log file; a double-click opens the entry in xDebugLogDetail.
    public class xDebugLogView : XtraForm
    {
        // A grid row: the entry's fields as properties, and the entry itself for the detail form.
        private class Row
        {
            /// <summary>
            /// The grid binds through properties, so Row exposes logEntry's public fields as
            /// read-only properties and keeps the entry for the detail form.
            /// </summary>
            public logEntry Entry;
            public int Id => Entry.id;
            public DateTime Timestamp => Entry.timestamp;
            public string Username => Entry.username;
            public string Source => Entry.source;
            public string Value => Entry.Value;
        }

        private readonly GridControl gridLog = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewLog = new GridView();
        private readonly SimpleButton buttonClose = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom };

        public xDebugLogView(List<logEntry> entries)
        {
            Text = "Debug Log";
            ClientSize = new System.Drawing.Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;
            gridLog.MainView = viewLog;
            gridLog.ViewCollection.Add(viewLog);
            viewLog.GridControl = gridLog;
            // These names must match Row's property names, since each serves as both the column's
            // field name and its caption.
            string[] fields = { "Id", "Timestamp", "Username", "Source", "Value" };
            for (int i = 0; i < fields.Length; i++)
            {
                var c = new GridColumn { Caption = fields[i], FieldName = fields[i], Visible = true, VisibleIndex = i };
                c.OptionsColumn.AllowEdit = false;
                viewLog.Columns.Add(c);
            }
            viewLog.DoubleClick += viewLog_DoubleClick;
            buttonClose.Click += (s, e) => Close();
            Controls.Add(gridLog);
            Controls.Add(buttonClose);
            // The wrappers are built once, so entries added to the list afterwards do not show
            // until the form is opened again.
            gridLog.DataSource = entries.Select(x => new Row { Entry = x }).ToList();
        }

        public static void ShowForm(List<logEntry> entries)
        {
            using (var f = new xDebugLogView(entries)) f.ShowDialog();
        }

        private void viewLog_DoubleClick(object sender, EventArgs e)
        {
            // The pattern test ignores a double-click when no row is focused.
            if (viewLog.GetFocusedRow() is Row r) xDebugLogDetail.ShowForm(r.Entry);
        }
    }
}
