// Stand-in for DevExpress XtraGrid views: rows of the bound list in display order, focus, selection, sorting, filtering, editing and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl { get => grid; set { grid = value; OnGridChanged(); } }
        protected virtual void OnGridChanged() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click, DoubleClick;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        internal void RaiseClick(EventArgs e, bool dbl) => (dbl ? DoubleClick : Click)?.Invoke(this, e);
        internal void RaiseKey(KeyEventArgs e, bool down) => (down ? KeyDown : KeyUp)?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouse(MouseEventArgs e, bool down) => (down ? MouseDown : MouseUp)?.Invoke(this, e);
        protected int initCount;
        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0) initCount--; }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();
        public virtual void Focus() => grid?.Focus();
        public void Invalidate() => grid?.Invalidate();
        public virtual void LayoutChanged() { }
        public abstract int FocusedRowHandle { get; set; }
    }

    // Rows are the items of the bound list (DataRowView for a table), filtered and sorted; a row handle is an index into them.
    public abstract class ColumnView : BaseView
    {
        IList source = new object[0];
        IBindingList hooked;
        List<object> rows = new List<object>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        protected ColumnView()
        {
            Columns = new GridColumnCollection { view = this };
            SortInfo = new GridColumnSortInfoCollection { view = this };
        }
        public GridColumnCollection Columns { get; }
        internal virtual bool HasFilterRow => false;
        // The new-item row (GridView's NewItemRowPosition) holds what is typed into it until it is left or the data is refreshed.
        internal virtual NewItemRowPosition NewRowAt => NewItemRowPosition.None;
        readonly Dictionary<GridColumn, object> newRow = new Dictionary<GridColumn, object>();
        bool newStarted;
        protected virtual void OnNewRowStarted() { }
        void StartNewRow() { if (!newStarted) { newStarted = true; OnNewRowStarted(); } }
        void EndNewRow() { newRow.Clear(); newStarted = false; }
        object NewRowValue(GridColumn c) => c != null && newRow.TryGetValue(c, out var v) ? v : null;
        int FilterRows => HasFilterRow ? 1 : 0;
        internal int Top => FilterRows + (NewRowAt == NewItemRowPosition.Top ? 1 : 0);
        int Shown => rows.Count + Top + (NewRowAt == NewItemRowPosition.Bottom ? 1 : 0);
        internal int ToHandle(int row) => row < FilterRows ? GridControl.AutoFilterRowHandle
            : row < Top || row - Top == rows.Count && NewRowAt == NewItemRowPosition.Bottom ? GridControl.NewItemRowHandle : row - Top;
        internal int ToRow(int h) => h == GridControl.AutoFilterRowHandle ? 0 : h == GridControl.NewItemRowHandle ? (NewRowAt == NewItemRowPosition.Top ? FilterRows : Top + rows.Count) : h + Top;
        bool RowShown(int h) => GridControl != null && (IsValidRowHandle(h) || h == GridControl.AutoFilterRowHandle && FilterRows > 0 || h == GridControl.NewItemRowHandle && NewRowAt != NewItemRowPosition.None) && ToRow(h) < GridControl.RowCount;
        public GridColumnSortInfoCollection SortInfo { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        /// <summary>
        /// This stub stores the filter string but never applies it: RefreshData filters only by
        /// each column's FilterInfo and CustomRowFilter. In DevExpress, setting ActiveFilterString
        /// filters the view's rows.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event RowFilterEventHandler CustomRowFilter;
        public event EventHandler ColumnFilterChanged;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        protected override void OnGridChanged() => OnDataSourceChanged();
        bool Active => GridControl != null && GridControl.MainView == this;
        public object DataSource => GridControl?.DataSource;
        CurrencyManager cm;
        bool settingPos, pendingSource;
        void OnPosition(object s, EventArgs e)
        {
            if (settingPos || cm == null) return;
            int i = cm.Position;
            if (i >= 0 && i < source.Count) { int h = rows.IndexOf(source[i]); if (h >= 0 && h != focused) SetFocus(h, focusedColumn, false); }
        }
        internal void OnDataSourceChanged()
        {
            if (!Active) return;
            if (initCount > 0 || GridControl.Waiting) { pendingSource = true; return; }
            pendingSource = false;
            var ds = GridControl.DataSource;
            if (cm != null) cm.PositionChanged -= OnPosition;
            cm = (ds as BindingSource)?.CurrencyManager;
            if (cm != null) cm.PositionChanged += OnPosition;
            source = ds == null ? new object[0] : ListBindingHelper.GetList(ds, GridControl.DataMember) as IList ?? new object[0];
            props = null;
            if (hooked != null) hooked.ListChanged -= OnListChanged;
            hooked = source as IBindingList;
            if (hooked != null) hooked.ListChanged += OnListChanged;
            if (Columns.Count == 0 && OptionsBehaviorBase.AutoPopulateColumns) PopulateColumns();
            Rebuild();
            RefreshData();
            if (rows.Count > 0 && focused < 0) SetFocus(0, focusedColumn, true);
        }
        internal void TakeUpSource() { if (pendingSource && initCount == 0) OnDataSourceChanged(); }
        bool refreshing;
        void OnListChanged(object s, ListChangedEventArgs e)
        {
            if (refreshing) return;
            if (GridControl != null && GridControl.Waiting) { pendingSource = true; return; }
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < source.Count) { GridControl?.Invalidate(); return; }
            RefreshData();
        }
        PropertyDescriptorCollection props;
        PropertyDescriptorCollection Props => props ?? (props = ListBindingHelper.GetListItemProperties(source));
        public void PopulateColumns()
        {
            var ps = ListBindingHelper.GetListItemProperties(source);
            int i = 0;
            foreach (PropertyDescriptor p in ps)
                if (Columns.ColumnByFieldName(p.Name) == null && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType)))
                { var c = new GridColumn { FieldName = p.Name, Caption = p.DisplayName }; Columns.Add(c); c.VisibleIndex = i++; }
        }
        public override void EndInit() { base.EndInit(); if (initCount == 0) { if (pendingSource) OnDataSourceChanged(); else { Rebuild(); RefreshData(); } } }
        public override void LayoutChanged() { if (initCount == 0) Rebuild(); }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.RawVisibleIndex).ToList();
        internal void ReindexVisible(GridColumn moved)
        {
            var vis = Columns.Where(c => c.Visible && c != moved).OrderBy(c => c.RawVisibleIndex).ToList();
            if (moved.Visible) vis.Insert(Math.Max(0, Math.Min(moved.RawVisibleIndex, vis.Count)), moved);
            for (int i = 0; i < vis.Count; i++) vis[i].SetIndex(i);
        }
        public bool Editable => OptionsBehaviorBase.Editable && !OptionsBehaviorBase.ReadOnly;
        protected abstract ColumnViewOptionsBehavior OptionsBehaviorBase { get; }
        internal bool AllowSort => OptionsCustomizationBase.AllowSort;
        protected abstract ColumnViewOptionsCustomization OptionsCustomizationBase { get; }
        internal virtual void ApplyView(GridControl g) { }
        // Makes the DataGridView columns match the visible columns.
        internal void Rebuild()
        {
            var g = GridControl;
            if (!Active || g.building && initCount > 0) return;
            bool was = g.building; g.building = true;
            try
            {
                g.Columns.Clear();
                foreach (var c in VisibleColumns)
                {
                    DataGridViewColumn dc;
                    if (c.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
                    else if (c.ColumnEdit is RepositoryItemPictureEdit) dc = new DataGridViewImageColumn();
                    else if (c.ColumnEdit is RepositoryItemLookUpEditBase lk)
                    {
                        var cb = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, DisplayMember = "Text", ValueMember = "Value" };
                        cb.DataSource = lk.Rows().Cast<object>().Select(r => new LookupChoice(lk.ValueOf(r), lk.DisplayOf(r))).ToList();
                        dc = cb;
                    }
                    else if (c.ColumnEdit is RepositoryItemComboBox co)
                    {
                        var cb = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                        foreach (var o in co.Items) cb.Items.Add(o);
                        dc = cb;
                    }
                    else dc = new DataGridViewTextBoxColumn { ValueType = typeof(string) };
                    dc.Tag = c; dc.Name = c.Name ?? c.FieldName; dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                    dc.Width = Math.Max(c.Width, 5); dc.ReadOnly = false; dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    if (c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                    if (!c.AppearanceCell.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    if (c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)c.AppearanceCell.TextOptions.ToContent();
                    g.Columns.Add(dc);
                }
                ApplyView(g);
                if (g.Columns.Count > 0) { g.RowCount = Shown; if (Top > 0) g.Rows[0].Frozen = true; }
                ShowFocus();
            }
            finally { g.building = was; }
            g.Invalidate();
        }
        internal class LookupChoice { public LookupChoice(object v, string t) { Value = v; Text = t; } public object Value { get; } public string Text { get; } }
        bool ColumnEditable(GridColumn c) => Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        // Re-reads the list: filter, sort, keep the focused row.
        public void RefreshData()
        {
            if (refreshing) return;
            refreshing = true;
            EndNewRow();
            try
            {
                // A plain list behind a BindingSource grows or empties unannounced: its CurrencyManager reads it again.
                if (cm != null && !((DataSource as BindingSource)?.List is IBindingList)) cm.Refresh();
                object keep = IsValidRowHandle(focused) ? rows[focused] : null;
                props = null;
                var list = new List<object>();
                for (int i = 0; i < source.Count; i++)
                {
                    var r = source[i];
                    bool fits = Columns.All(col => col.FilterInfo.Fits(f => RepositoryItemLookUpEditBase.Field(r, f), Value(r, col)));
                    if (CustomRowFilter != null)
                    {
                        var e = new RowFilterEventArgs(i) { Visible = fits };
                        CustomRowFilter(this, e);
                        if (e.Handled) fits = e.Visible;
                    }
                    if (!fits) continue;
                    list.Add(r);
                }
                var sorts = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).ToList();
                if (sorts.Count > 0)
                {
                    IOrderedEnumerable<object> o = null;
                    foreach (var s in sorts)
                    {
                        var col = s.Column; Func<object, object> key = r => Value(r, col);
                        var cmp = Comparer<object>.Create(CompareValues);
                        o = o == null ? (s.SortOrder == ColumnSortOrder.Ascending ? list.OrderBy(key, cmp) : list.OrderByDescending(key, cmp))
                                      : (s.SortOrder == ColumnSortOrder.Ascending ? o.ThenBy(key, cmp) : o.ThenByDescending(key, cmp));
                    }
                    list = o.ToList();
                }
                rows = list;
                int nf = keep == null ? (rows.Count > 0 && focused != GridControl.InvalidRowHandle ? Math.Min(Math.Max(focused, 0), rows.Count - 1) : (rows.Count > 0 ? 0 : GridControl.InvalidRowHandle)) : rows.IndexOf(keep);
                if (nf < 0 && rows.Count > 0) nf = 0;
                if (rows.Count == 0) nf = GridControl.InvalidRowHandle;
                if (focused == GridControl.AutoFilterRowHandle && FilterRows > 0 || focused == GridControl.NewItemRowHandle && NewRowAt != NewItemRowPosition.None) nf = focused;
                if (Active)
                {
                    var g = GridControl; bool was = g.building; g.building = true;
                    try { if (g.RowCount != Shown && g.Columns.Count > 0) { g.RowCount = Shown; if (Top > 0) g.Rows[0].Frozen = true; } } finally { g.building = was; }
                    g.Invalidate();
                }
                SetFocus(nf, focusedColumn, true);
            }
            finally { refreshing = false; }
        }
        static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        object Value(object row, GridColumn c)
        {
            if (row == null || c == null) return null;
            if (c.UnboundType != UnboundColumnType.Bound && Props.Find(c.FieldName, false) == null)
                return unbound.TryGetValue(row, out var d) && d.TryGetValue(c, out var v) ? v : (c.UnboundType == UnboundColumnType.Boolean ? (object)false : null);
            return RepositoryItemLookUpEditBase.Field(row, c.FieldName);
        }
        void Store(object row, GridColumn c, object v)
        {
            if (c.UnboundType != UnboundColumnType.Bound && Props.Find(c.FieldName, false) == null)
            { if (!unbound.TryGetValue(row, out var d)) unbound[row] = d = new Dictionary<GridColumn, object>(); d[c] = v; return; }
            object target = row; var parts = c.FieldName.Split('.');
            for (int i = 0; i < parts.Length - 1 && target != null; i++) target = RepositoryItemLookUpEditBase.Field(target, parts[i]);
            if (target == null) return;
            string name = parts[parts.Length - 1];
            if (target is DataRowView drv) { drv.BeginEdit(); drv[name] = v ?? DBNull.Value; drv.EndEdit(); return; }
            if (target is DataRow dr) { dr[name] = v ?? DBNull.Value; return; }
            var p = TypeDescriptor.GetProperties(target).Find(name, true);
            if (p == null || p.IsReadOnly) return;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (v != null && !t.IsInstanceOfType(v))
                try { v = t.IsEnum ? Enum.Parse(t, Convert.ToString(v)) : Convert.ChangeType(v, t); } catch (Exception) { return; }
            p.SetValue(target, v);
        }
        internal GridColumn Col(object col) => col as GridColumn ?? Columns.ColumnByFieldName(Convert.ToString(col));
        public int RowCount => rows.Count;
        public bool IsValidRowHandle(int h) => h >= 0 && h < rows.Count;
        public bool IsNewItemRow(int h) => h == GridControl.NewItemRowHandle;
        public bool IsFilterRow(int h) => h == GridControl.AutoFilterRowHandle;
        public object GetRow(int h) => IsValidRowHandle(h) ? rows[h] : null;
        public object GetFocusedRow() => GetRow(focused);
        public DataRow GetDataRow(int h) => (GetRow(h) as DataRowView)?.Row ?? GetRow(h) as DataRow;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public int GetDataSourceRowIndex(int h) => IsValidRowHandle(h) ? source.IndexOf(rows[h]) : -1;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex >= 0 && dataSourceIndex < source.Count ? rows.IndexOf(source[dataSourceIndex]) : GridControl.InvalidRowHandle;
        public object GetRowCellValue(int h, GridColumn c) => h == GridControl.AutoFilterRowHandle ? c?.FilterInfo.Value : h == GridControl.NewItemRowHandle ? NewRowValue(c) : IsValidRowHandle(h) ? Value(rows[h], c) : null;
        public object GetRowCellValue(int h, string field) => h == GridControl.AutoFilterRowHandle ? Col(field)?.FilterInfo.Value : h == GridControl.NewItemRowHandle ? NewRowValue(Col(field)) : IsValidRowHandle(h) ? (Col(field) is GridColumn c ? Value(rows[h], c) : RepositoryItemLookUpEditBase.Field(rows[h], field)) : null;
        public object GetFocusedRowCellValue(GridColumn c) => GetRowCellValue(focused, c);
        public object GetFocusedRowCellValue(string field) => GetRowCellValue(focused, field);
        public string GetRowCellDisplayText(int h, GridColumn c)
        {
            if (c == null) return "";
            var v = GetRowCellValue(h, c);
            if (c.DisplayFormat.FormatType != FormatType.None && c.DisplayFormat.FormatString.Length > 0) return c.DisplayFormat.GetDisplayText(v);
            if (c.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(v);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }
        public string GetRowCellDisplayText(int h, string field) => GetRowCellDisplayText(h, Col(field));
        public void SetRowCellValue(int h, GridColumn c, object v)
        {
            if (h == GridControl.AutoFilterRowHandle && c != null)
            {
                c.FilterInfo = v == null || v is DBNull || v as string == "" ? null : new ColumnFilterInfo(ColumnFilterType.AutoFilter, v, null, Convert.ToString(v));
                RefreshRow(h);
                return;
            }
            if (h == GridControl.NewItemRowHandle && c != null && NewRowAt != NewItemRowPosition.None)
            {
                StartNewRow();
                var was = NewRowValue(c);
                newRow[c] = v;
                if (!BaseEdit.Same(was, v)) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, c, v));
                RefreshRow(h);
                return;
            }
            if (!IsValidRowHandle(h) || c == null) return;
            var old = Value(rows[h], c);
            refreshing = true;
            try { Store(rows[h], c, v); } finally { refreshing = false; }
            if (!BaseEdit.Same(old, v)) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, c, v));
            if (RowShown(h)) GridControl.InvalidateRow(ToRow(h));
        }
        public void SetRowCellValue(int h, string field, object v) => SetRowCellValue(h, Col(field), v);
        public void SetFocusedRowCellValue(GridColumn c, object v) => SetRowCellValue(focused, c, v);
        public object EditingValue { get; set; }
        /// <summary>
        /// In this stub the active editor is always null, even while a cell is being edited, unlike
        /// DevExpress, which returns the in-place editor that is open and null only when none is.
        /// </summary>
        public BaseEdit ActiveEditor => null;
        internal bool BeginEdit(int h, GridColumn c)
        {
            if (c == null || (h == GridControl.AutoFilterRowHandle ? !c.OptionsFilter.AllowAutoFilter : !ColumnEditable(c))) return false;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
        // A value typed into a cell: validated, announced as changing, stored, announced as changed.
        internal void EditCell(int h, GridColumn c, object v)
        {
            var pt = Props.Find(c.FieldName, true)?.PropertyType;
            pt = pt == null ? null : Nullable.GetUnderlyingType(pt) ?? pt;
            // Typed text becomes the field's type; numbers may carry currency signs and group separators.
            if (v is string s && pt != null && pt != typeof(string))
            {
                if (s.Trim().Length == 0) v = null;
                else if ((pt.IsPrimitive || pt == typeof(decimal)) && decimal.TryParse(System.Text.RegularExpressions.Regex.Replace(s, @"[^\d.,()+-]", ""), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out var d))
                    try { v = Convert.ChangeType(d, pt); } catch (OverflowException) { }
                else if (pt == typeof(DateTime) && DateTime.TryParse(s, out var dt)) v = dt;
            }
            if (h == GridControl.AutoFilterRowHandle) SetRowCellValue(h, c, v); // the filter row filters as it is typed: ValidatingEditor finds the column's filter set
            var ve = new BaseContainerValidateEditorEventArgs(v);
            ValidatingEditor?.Invoke(this, ve);
            if (!ve.Valid) { if (!string.IsNullOrEmpty(ve.ErrorText)) MessageBox.Show(ve.ErrorText); return; }
            if (h == GridControl.AutoFilterRowHandle) { if (ve.Value != v) SetRowCellValue(h, c, ve.Value); return; }
            v = ve.Value;
            if (c.ColumnEdit != null)
            {
                var ce = new ChangingEventArgs(GetRowCellValue(h, c), v);
                c.ColumnEdit.RaiseEditValueChanging(this, ce);
                if (ce.Cancel) return;
                v = ce.NewValue;
            }
            EditingValue = v;
            if (h == GridControl.NewItemRowHandle) StartNewRow();
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(h, c, v));
            SetRowCellValue(h, c, v);
            c.ColumnEdit?.RaiseEditValueChanged(this, EventArgs.Empty);
            if (h == GridControl.NewItemRowHandle) return; // nothing is posted from the new-item row: the program adds the line
            var vr = new ValidateRowEventArgs(h, GetRow(h));
            // Whatever a ValidateRow handler sets in Valid or ErrorText is ignored here, and
            // RowUpdated is raised in every case. In DevExpress, an invalid row is not posted and
            // RowUpdated does not follow.
            ValidateRow?.Invoke(this, vr);
            RowUpdated?.Invoke(this, new RowObjectEventArgs(h, GetRow(h)));
        }
        public void ShowEditor() { var g = GridControl; if (g != null && g.CurrentCell != null && g.IsHandleCreated) g.BeginEdit(true); }
        public bool PostEditor() { var g = GridControl; if (g != null && g.IsCurrentCellInEditMode) { g.CommitEdit(DataGridViewDataErrorContexts.Commit); return g.EndEdit(); } return true; }
        public void RefreshRow(int h) { if (RowShown(h)) GridControl.InvalidateRow(ToRow(h)); }
        public override int FocusedRowHandle { get => focused; set => SetFocus(value, focusedColumn, false); }
        public GridColumn FocusedColumn { get => focusedColumn; set => SetFocus(focused, value, false); }
        public int TopRowIndex { get => Math.Max(0, (GridControl?.FirstDisplayedScrollingRowIndex ?? 0) - Top); set { if (RowShown(value)) GridControl.FirstDisplayedScrollingRowIndex = ToRow(value); } }
        internal void SetFocus(int h, GridColumn c, bool quiet)
        {
            if (h != GridControl.InvalidRowHandle && h != GridControl.NewItemRowHandle && h != GridControl.AutoFilterRowHandle)
                h = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(h, rows.Count - 1));
            int prev = focused; var prevCol = focusedColumn;
            if (prev == GridControl.NewItemRowHandle && h != prev) EndNewRow();
            focused = h; focusedColumn = c;
            ShowFocus();
            if (cm != null && IsValidRowHandle(h))
            {
                int i = source.IndexOf(rows[h]);
                if (i >= 0 && i < cm.Count && cm.Position != i) { settingPos = true; try { cm.Position = i; } finally { settingPos = false; } }
            }
            if (prev != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
            if (prevCol != c) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prevCol, c));
        }
        internal void ShowFocus()
        {
            var g = GridControl;
            if (!Active || g.Columns.Count == 0) return;
            bool was = g.building; g.building = true;
            try
            {
                if (RowShown(focused))
                {
                    int r = ToRow(focused);
                    int ci = 0;
                    for (int i = 0; i < g.Columns.Count; i++) if (g.Columns[i].Tag == focusedColumn) ci = i;
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != r || g.CurrentCell.ColumnIndex != ci) g.CurrentCell = g.Rows[r].Cells[ci];
                    if (!g.MultiSelect && r >= Top) { g.ClearSelection(); g.Rows[r].Selected = true; }
                }
                else if (focused == GridControl.InvalidRowHandle && g.CurrentCell != null) g.CurrentCell = null; // a click on the new-item row of an empty view focuses it
            }
            catch (InvalidOperationException) { }
            finally { g.building = was; }
        }
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() { if (focused + 1 < rows.Count) FocusedRowHandle = focused + 1; }
        public void MovePrev() { if (focused > 0) FocusedRowHandle = focused - 1; }
        public void SelectRow(int h) { if (IsValidRowHandle(h) && RowShown(h)) GridControl.Rows[ToRow(h)].Selected = true; }
        public int[] GetSelectedRows()
        {
            var g = GridControl;
            var sel = g == null ? new int[0] : g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index - Top).Where(IsValidRowHandle).OrderBy(i => i).ToArray();
            return sel.Length == 0 && IsValidRowHandle(focused) ? new[] { focused } : sel;
        }
        internal void FilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); RefreshData(); }
        internal object Summary(SummaryItemType t, string field)
        {
            var c = Col(field);
            var vals = rows.Select(r => c != null ? Value(r, c) : RepositoryItemLookUpEditBase.Field(r, field)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (t)
            {
                case SummaryItemType.Count: return rows.Count;
                case SummaryItemType.Sum: return vals.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return vals.Count == 0 ? 0m : vals.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return vals.Count == 0 ? null : vals.Min(v => Convert.ToDecimal(v));
                case SummaryItemType.Max: return vals.Count == 0 ? null : vals.Max(v => Convert.ToDecimal(v));
                default: return null;
            }
        }
        // Applies the column's format conditions and rules to a cell about to be drawn.
        internal virtual void StyleCell(int h, GridColumn c, DataGridViewCellStyle st)
        {
            foreach (var f in FormatConditions)
            {
                if (!f.Enabled || f.Column == null || (!f.ApplyToRow && f.Column != c)) continue;
                if (StyleFormatCondition.Test(f.Condition, GetRowCellValue(h, f.Column), f.Value1, f.Value2)) Paint(f.Appearance, st);
            }
            foreach (var r in FormatRules)
            {
                // Only value rules (FormatConditionRuleValue) are applied in this stub. DevExpress
                // also evaluates and draws its other rule kinds, such as expression rules, data
                // bars and icon sets, which are skipped here.
                if (!r.Enabled || !(r.Rule is FormatConditionRuleValue v) || r.Column == null) continue;
                if (!r.ApplyToRow && (r.ColumnApplyTo ?? r.Column) != c) continue;
                if (StyleFormatCondition.Test((FormatConditionEnum)v.Condition, GetRowCellValue(h, r.Column), v.Value1, v.Value2)) Paint(v.Appearance, st);
            }
        }
        internal static void Paint(AppearanceObject a, DataGridViewCellStyle st)
        {
            if (a.Font != null) st.Font = a.Font;
            if (!a.ForeColor.IsEmpty) st.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) st.BackColor = a.BackColor;
        }
        public void SaveLayoutToStream(Stream s)
        {
            // The layout is written as plain tab-separated text, one line per column, holding the
            // name or field name, visible index, width and sort order. DevExpress writes an XML
            // layout, so the two formats cannot be exchanged.
            var w = new StreamWriter(s);
            foreach (var c in Columns) w.WriteLine(string.Join("\t", c.Name ?? c.FieldName, c.VisibleIndex, c.Width, (int)c.SortOrder));
            w.Flush();
        }
        public void RestoreLayoutFromStream(Stream s)
        {
            var r = new StreamReader(s);
            string line;
            BeginInit();
            while ((line = r.ReadLine()) != null)
            {
                var p = line.Split('\t');
                if (p.Length < 4) continue;
                var c = Columns.ColumnByName(p[0]) ?? Columns.ColumnByFieldName(p[0]);
                if (c == null) continue;
                // The sort order field that was saved is read past and never applied, so restoring
                // a layout keeps the current sorting. DevExpress restores sorting together with
                // the rest of the layout.
                c.VisibleIndex = int.Parse(p[1]); c.Width = int.Parse(p[2]);
            }
            EndInit();
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int h, GridColumn c, object v) { RowHandle = h; Column = c; Value = v; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int h, object row) { RowHandle = h; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int h, object row) : base(h, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int h, GridColumn c, object cell) { RowHandle = h; Column = c; Cell = cell; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Cell { get; }
        public object CellValue { get; set; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
