// Stand-in for DevExpress XtraGrid columns: field, caption, visibility, order, format, editor and summaries of a grid column.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Imitates DevExpress grid columns: a GridColumn keeps its field, caption, visibility, width,
    /// editor, sort and filter, and its setters tell the owning view through LayoutChanged,
    /// ReindexVisible, RefreshData or FilterChanged. GridColumnCollection attaches each added
    /// column to that view, and GridColumnSortInfoCollection copies its sort entries back onto the
    /// columns.
    /// </summary>
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal Action changed;
        bool allowEdit = true, readOnly, allowFocus = true;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; changed?.Invoke(); } }
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; changed?.Invoke(); } }
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumn
    {
        internal ColumnView view;
        string fieldName = "", caption;
        bool visible; int visibleIndex = -1; internal int width = 75;
        ColumnSortOrder sort;
        RepositoryItem edit;
        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { changed = Layout };
            AppearanceCell = new AppearanceObject(() => view?.Invalidate());
            Summary = new GridColumnSummaryItemCollection { column = this };
        }
        void Layout() => view?.LayoutChanged();
        public ColumnView View => view;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Layout(); } }
        public string Caption { get => caption; set { caption = value; Layout(); } }
        public string CustomizationCaption { get; set; }
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : System.Text.RegularExpressions.Regex.Replace(fieldName.Substring(fieldName.LastIndexOf('.') + 1), "(?<=[a-z])(?=[A-Z])", " ");
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; visibleIndex = value ? (view?.VisibleColumns.Count ?? 0) : -1; Layout(); }
        }
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set { visible = value >= 0; visibleIndex = value; view?.ReindexVisible(this); Layout(); }
        }
        internal int RawVisibleIndex => visibleIndex;
        internal void SetIndex(int i) => visibleIndex = i;
        public int AbsoluteIndex => view?.Columns.IndexOf(this) ?? -1;
        public int Width { get => width; set { width = value; Layout(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int VisibleWidth => width;
        public FixedStyle Fixed { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; Layout(); } }
        /// <summary>
        /// Gives ColumnEdit as it stands, so it is null when no editor was assigned, unlike
        /// DevExpress, which falls back to the default editor for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => edit;
        public ColumnSortOrder SortOrder
        {
            get => sort;
            set { sort = value; view?.SortInfo.SetColumn(this, value); view?.RefreshData(); }
        }
        internal void SetSort(ColumnSortOrder s) => sort = s;
        public int SortIndex => view?.SortInfo.IndexOf(this) ?? -1;
        /// <summary>
        /// A plain stored value in this stub: setting it groups nothing, unlike DevExpress, where a
        /// non-negative GroupIndex groups the view by this column.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; } }
        ColumnFilterInfo filter = ColumnFilterInfo.Empty;
        public ColumnFilterInfo FilterInfo { get => filter; set { filter = value ?? ColumnFilterInfo.Empty; view?.FilterChanged(); } }
        public void ClearFilter() => FilterInfo = null;
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public bool ShowUnboundExpressionMenu { get; set; }
        public object ImageOptions { get; set; }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which resizes the column to fit its
        /// content.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal ColumnView view;
        protected override void InsertItem(int index, GridColumn c) { c.view = view; if (c.Visible) c.SetIndex(int.MaxValue); base.InsertItem(index, c); view?.ReindexVisible(c); view?.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].view = null; base.RemoveItem(index); view?.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.view = null; base.ClearItems(); view?.LayoutChanged(); }
        public void AddRange(GridColumn[] cols) { foreach (var c in cols) Add(c); }
        public GridColumn AddField(string field) { var c = new GridColumn { FieldName = field, Caption = field }; Add(c); return c; }
        public GridColumn AddVisible(string field) { var c = AddField(field); c.Visible = true; return c; }
        public GridColumn AddVisible(string field, string caption) { var c = AddVisible(field); c.Caption = caption; return c; }
        public GridColumn ColumnByFieldName(string field) { foreach (var c in this) if (string.Equals(c.FieldName, field, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (var c in this) if (c.Name == name) return c; return null; }
        public GridColumn this[string field] => ColumnByFieldName(field);
    }

    public enum ColumnFilterType { None, Value, Custom, AutoFilter }
    // A column filter: FilterString such as "[IsSold] = False", or else equality with Value.
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(object value) { Type = ColumnFilterType.Value; Value = value; }
        public ColumnFilterInfo(string filterString) { Type = ColumnFilterType.Custom; FilterString = filterString; }
        public ColumnFilterInfo(ColumnFilterType type, object value, string filterString, string displayText) { Type = type; Value = value; FilterString = filterString; DisplayText = displayText; }
        public ColumnFilterType Type { get; }
        public object Value { get; }
        public string FilterString { get; } = "";
        public string DisplayText { get; } = "";
        internal bool IsEmpty => Type == ColumnFilterType.None || (Value == null && string.IsNullOrEmpty(FilterString));
        internal bool Fits(Func<string, object> field, object cell)
        {
            if (IsEmpty) return true;
            if (Type == ColumnFilterType.AutoFilter)
                return cell is string || Value is string ? Convert.ToString(cell).StartsWith(Convert.ToString(Value), StringComparison.CurrentCultureIgnoreCase) : XtraEditors.BaseEdit.Same(cell, Value);
            // Only a single comparison of one bracketed field with a literal is understood here,
            // such as "[IsSold] = False"; DevExpress parses the full criteria language with and,
            // or, functions and more.
            var m = System.Text.RegularExpressions.Regex.Match(FilterString ?? "", @"^\s*\[([^\]]+)\]\s*(=|<>|!=|<=|>=|<|>)\s*(.+?)\s*$");
            if (!m.Success) return Value == null || XtraEditors.BaseEdit.Same(cell, Value) || string.Equals(Convert.ToString(cell), Convert.ToString(Value), StringComparison.CurrentCultureIgnoreCase);
            object v = field(m.Groups[1].Value), lit = m.Groups[3].Value;
            string s = (string)lit;
            if (s.StartsWith("'") && s.EndsWith("'") && s.Length >= 2) lit = s.Substring(1, s.Length - 2).Replace("''", "'");
            else if (bool.TryParse(s, out var b)) lit = b;
            else if (decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d)) lit = d;
            int c = v == null || v is DBNull ? -1 : v is bool vb && lit is bool lb ? vb.CompareTo(lb)
                : lit is decimal ld && v is IConvertible && !(v is string) ? Convert.ToDecimal(v).CompareTo(ld) : string.Compare(Convert.ToString(v), Convert.ToString(lit), StringComparison.CurrentCultureIgnoreCase);
            switch (m.Groups[2].Value) { case "=": return c == 0; case "<>": case "!=": return c != 0; case "<": return c < 0; case ">": return c > 0; case "<=": return c <= 0; default: return c >= 0; }
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        internal ColumnView view;
        bool quiet;
        internal void SetColumn(GridColumn c, ColumnSortOrder o)
        {
            if (quiet) return;
            for (int i = Count - 1; i >= 0; i--) if (this[i].Column == c) Items.RemoveAt(i);
            if (o != ColumnSortOrder.None) Items.Add(new GridColumnSortInfo(c, o));
        }
        public int IndexOf(GridColumn c) { for (int i = 0; i < Count; i++) if (this[i].Column == c) return i; return -1; }
        void Sync()
        {
            if (view == null) return;
            quiet = true;
            foreach (var c in view.Columns) { var i = IndexOf(c); c.SetSort(i < 0 ? ColumnSortOrder.None : this[i].SortOrder); }
            quiet = false;
            view.RefreshData();
        }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); Sync(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Sync(); }
        protected override void ClearItems() { base.ClearItems(); Sync(); }
        public void Add(GridColumn c, ColumnSortOrder o) => Add(new GridColumnSortInfo(c, o));
        public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Items.Add(i); Sync(); }
        public void ClearAndAddRange(GridColumnSortInfo[] items) { Items.Clear(); AddRange(items); }
        /// <summary>
        /// The group count is ignored in this stub, unlike DevExpress, which groups the view by the
        /// first groupCount columns of the array.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] items, int groupCount) => ClearAndAddRange(items);
    }
}
