// Stand-in for DevExpress XtraGrid GridView: options, appearances, hit info and the click and drawing events of the table view.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress GridView on top of a WinForms DataGridView: option and appearance
    /// objects are copied onto the control in ApplyView, per-cell styling runs the RowStyle,
    /// RowCellStyle and CustomDrawCell handlers, and clicks and hit tests are turned into
    /// DevExpress-style event arguments and hit info.
    /// </summary>
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        internal Action changed;
        bool indicator = true, headers = true, hlines = true, vlines = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowIndicator { get => indicator; set { indicator = value; changed?.Invoke(); } }
        public bool ShowColumnHeaders { get => headers; set { headers = value; changed?.Invoke(); } }
        public bool ShowHorizontalLines { get => hlines; set { hlines = value; changed?.Invoke(); } }
        public bool ShowVerticalLines { get => vlines; set { vlines = value; changed?.Invoke(); } }
        public bool ShowFooter { get; set; }
        bool filterRow;
        public bool ShowAutoFilterRow { get => filterRow; set { filterRow = value; changed?.Invoke(); } }
        public bool ShowFilterPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        NewItemRowPosition newRow;
        public NewItemRowPosition NewItemRowPosition { get => newRow; set { newRow = value; changed?.Invoke(); } }
        public bool ShowGroupedColumns { get; set; }
        public bool AllowCellMerge { get; set; }
    }
    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }
    public class GridOptionsCustomization : ColumnViewOptionsCustomization { }
    public class GridOptionsSelection
    {
        internal Action changed;
        bool multi;
        public bool MultiSelect { get => multi; set { multi = value; changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
    }
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
    }
    public class GridOptionsLayout { public bool StoreDataSettings { get; set; } = true; public bool StoreAppearance { get; set; } }
    public class GridOptionsHint { public bool ShowCellHints { get; set; } = true; public bool ShowColumnHeaderHints { get; set; } = true; }
    public class GridOptionsFind { public bool AllowFindPanel { get; set; } = true; public bool AlwaysVisible { get; set; } }
    public class GridOptionsPrint { public bool UsePrintAppearance { get; set; } }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        int rowHeight = -1;
        public GridView() { OptionsView.changed = LayoutChanged; OptionsSelection.changed = LayoutChanged; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        internal override bool HasFilterRow => OptionsView.ShowAutoFilterRow;
        internal override NewItemRowPosition NewRowAt => OptionsView.NewItemRowPosition;
        protected override void OnNewRowStarted() => InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        protected override ColumnViewOptionsBehavior OptionsBehaviorBase => OptionsBehavior;
        protected override ColumnViewOptionsCustomization OptionsCustomizationBase => OptionsCustomization;
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event InitNewRowEventHandler InitNewRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        internal override void ApplyView(GridControl g)
        {
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.CellBorderStyle = OptionsView.ShowHorizontalLines && OptionsView.ShowVerticalLines ? DataGridViewCellBorderStyle.Single
                : OptionsView.ShowHorizontalLines ? DataGridViewCellBorderStyle.SingleHorizontal : OptionsView.ShowVerticalLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            if (Appearance.Row.Font != null) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.Row.ForeColor.IsEmpty) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (!Appearance.Row.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (Appearance.HeaderPanel.Font != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            var sel = Appearance.FocusedRow.BackColor.IsEmpty ? Appearance.SelectedRow : Appearance.FocusedRow;
            if (!sel.BackColor.IsEmpty) g.DefaultCellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) g.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty) g.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
        }
        internal override void StyleCell(int h, GridColumn c, DataGridViewCellStyle st)
        {
            if (OptionsView.EnableAppearanceEvenRow && h % 2 == 0 && !Appearance.EvenRow.BackColor.IsEmpty) st.BackColor = Appearance.EvenRow.BackColor;
            base.StyleCell(h, c, st);
            if (RowStyle != null) { var e = new RowStyleEventArgs(h); RowStyle(this, e); Paint(e.Appearance, st); }
            if (RowCellStyle != null) { var e = new RowCellStyleEventArgs(h, c, GetRowCellValue(h, c)); RowCellStyle(this, e); Paint(e.Appearance, st); }
            if (CustomDrawCell != null)
            {
                var e = new RowCellCustomDrawEventArgs(h, c, new GridCellInfo(c, h)) { CellValue = GetRowCellValue(h, c), DisplayText = GetRowCellDisplayText(h, c) };
                CustomDrawCell(this, e); Paint(e.Appearance, st);
            }
        }
        internal void RaiseClicks(int h, GridColumn c, MouseEventArgs m)
        {
            var hit = new GridHitInfo { RowHandle = h, Column = c, HitTest = GridHitTest.RowCell };
            RowClick?.Invoke(this, new RowClickEventArgs(m, hit));
            if (c != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, h, c, GetRowCellValue(h, c)));
        }
        internal void RaiseMenu(Point p)
        {
            var hit = CalcHitInfo(p);
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(hit, p));
        }
        public void AddNewRow()
        {
            var list = GridControl?.DataSource == null ? null : ListBindingHelper.GetList(GridControl.DataSource, GridControl.DataMember) as System.ComponentModel.IBindingList;
            if (list == null || !list.AllowNew) return;
            list.AddNew();
            RefreshData();
            FocusedRowHandle = RowCount - 1;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle));
        }
        public GridHitInfo CalcHitInfo(Point p)
        {
            var hit = new GridHitInfo { HitPoint = p, RowHandle = GridControl.InvalidRowHandle };
            var g = GridControl; if (g == null) return hit;
            var t = g.HitTest(p.X, p.Y);
            if (t.ColumnIndex >= 0 && t.ColumnIndex < g.Columns.Count) hit.Column = g.Columns[t.ColumnIndex].Tag as GridColumn;
            if (t.Type == DataGridViewHitTestType.Cell) { hit.RowHandle = ToHandle(t.RowIndex); hit.HitTest = GridHitTest.RowCell; }
            else if (t.Type == DataGridViewHitTestType.RowHeader) { hit.RowHandle = ToHandle(t.RowIndex); hit.HitTest = GridHitTest.RowIndicator; }
            else if (t.Type == DataGridViewHitTestType.ColumnHeader) hit.HitTest = GridHitTest.Column;
            else hit.HitTest = GridHitTest.EmptyRow;
            return hit;
        }
        public void BestFitColumns() => GridControl?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        public void MakeRowVisible(int h) { if (IsValidRowHandle(h) && GridControl != null && ToRow(h) < GridControl.RowCount) try { GridControl.FirstDisplayedScrollingRowIndex = ToRow(h); } catch (InvalidOperationException) { } }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs m, GridHitInfo hit) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { HitInfo = hit; }
        public GridHitInfo HitInfo { get; }
        public int RowHandle => HitInfo.RowHandle;
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs m, int h, GridColumn c, object v) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { RowHandle = h; Column = c; CellValue = v; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public enum GridMenuType { Column, Group, Row, Summary, User }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hit, Point p) { HitInfo = hit; Point = p; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        /// <summary>
        /// Only Row or Column come out in this stub; DevExpress also reports Group, Summary and the
        /// other menu types from where the menu was opened.
        /// </summary>
        public GridMenuType MenuType => HitInfo.InRow ? GridMenuType.Row : GridMenuType.Column;
        public bool Allow { get; set; } = true;
        public object Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int h) { RowHandle = h; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int h) { RowHandle = h; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int h, GridColumn c, object v) : base(h) { Column = c; CellValue = v; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int h, GridColumn c, XtraEditors.Repository.RepositoryItem ri) { RowHandle = h; Column = c; RepositoryItem = ri; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow, Row }
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool IsValid => HitTest != GridHitTest.None;
    }
    public class GridCellInfo
    {
        public GridCellInfo(GridColumn c, int h) { Column = c; RowHandle = h; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        /// <summary>
        /// Always null in this stub, whereas DevExpress supplies the cell's editor view info while
        /// drawing.
        /// </summary>
        public object ViewInfo => null;
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class TextEditViewInfo
    {
        public System.Drawing.Image ContextImage { get; set; }
    }
}
