/*
 * Base form for read-only record lists. A subclass passes a title and column specs, adds its
 * buttons with AddButton, and supplies LoadRows and OpenRow. On load the grid is bound to
 * LoadRows' result, and a double-click on a row hands that row to OpenRow.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FrontEndV1_4.Setup
{
    // A read-only list of records with a row of buttons under it: the base of the menu's
    // review lists (past Z-outs, estimates, stock requests). A double-click opens the row.
    public abstract class xSimpleList : XtraForm
    {
        protected readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView view = new GridView();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

        // columns: "FieldName|Caption"
        protected xSimpleList(string title, params string[] columns)
        {
            Text = title;
            ClientSize = new System.Drawing.Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            // Each spec is split on '|' into field name and caption, for example "NetTotal|Net
            // Total" gives field NetTotal headed "Net Total"; a spec without '|' throws at p[1].
            // Columns appear in spec order.
            for (int i = 0; i < columns.Length; i++)
            {
                string[] p = columns[i].Split('|');
                var c = new GridColumn { FieldName = p[0], Caption = p[1], Visible = true, VisibleIndex = i };
                c.OptionsColumn.AllowEdit = false;
                view.Columns.Add(c);
            }
            // A double-click with no focused row does nothing.
            view.DoubleClick += (s, e) => { if (FocusedRow != null) OpenRow(FocusedRow); };
            Controls.Add(grid);
            Controls.Add(buttons);
            // Buttons flow right to left, so Close, added first, sits at the far right and each
            // later button lands to the left of the one before.
            AddButton("Close", Close);
        }

        protected void AddButton(string text, Action click)
        {
            var b = new SimpleButton { Text = text, Width = 110 };
            b.Click += (s, e) => click();
            buttons.Controls.Add(b);
        }

        protected object FocusedRow => view.GetFocusedRow();
        protected abstract IList LoadRows();
        protected abstract void OpenRow(object row);
        protected void Reload() { grid.DataSource = LoadRows(); }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rows are loaded here rather than in the constructor, because the abstract LoadRows
            // would otherwise run before the derived constructor's body.
            Reload();
        }
    }
}
