// Stand-in for DevExpress XtraEditors: the value editors, each hosting the nearest Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Holds EditValue, raises EditValueChanging/EditValueChanged and forwards the inner control's input events.
    public class BaseEdit : Control
    {
        readonly RepositoryItem props;
        object value;
        internal bool syncing, typing;
        // A value typed into the inner text box: the text stays as typed.
        protected void Typed(object v) { typing = true; try { ChangeValue(v, true); } finally { typing = false; } }
        protected Control inner;
        public BaseEdit()
        {
            props = CreateProperties();
            props.owner = this;
            props.changed = OnPropertiesChanged;
            props.Appearance.changed = () => props.Appearance.ApplyTo(inner ?? this);
            inner = CreateInner();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                inner.KeyDown += (s, e) => OnKeyDown(e);
                inner.KeyUp += (s, e) => OnKeyUp(e);
                inner.KeyPress += (s, e) => OnKeyPress(e);
                inner.Click += (s, e) => OnClick(e);
                inner.DoubleClick += (s, e) => OnDoubleClick(e);
                inner.MouseDown += (s, e) => OnMouseDown(e);
                inner.MouseUp += (s, e) => OnMouseUp(e);
                inner.MouseMove += (s, e) => OnMouseMove(e);
            }
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        protected virtual Control CreateInner() => null;
        protected virtual void OnPropertiesChanged() => ShowValue();
        public RepositoryItem Properties => props;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        public bool IsModified { get; set; }
        /// <summary>
        /// Only stored and never read in this stub, so no context menu comes from it, whereas
        /// DevExpress uses the editor's MenuManager to supply its context menus.
        /// </summary>
        public object MenuManager { get; set; }
        public virtual object EditValue { get => value; set => ChangeValue(value, false); }
        protected internal bool ChangeValue(object nv, bool fromUser)
        {
            if (Same(nv, value)) return true;
            var e = new ChangingEventArgs(value, nv);
            props.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel) { ShowValue(); return false; }
            value = e.NewValue;
            if (fromUser) IsModified = true;
            if (!typing) ShowValue();
            else { syncing = true; base.Text = inner.Text; syncing = false; }
            props.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            ShowValueChanged();
            return true;
        }
        protected virtual void ShowValueChanged() { }
        internal static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
            return false;
        }
        protected virtual void ShowValue()
        {
            syncing = true;
            try { string t = DisplayText; base.Text = t; if (inner != null && inner.Text != t) inner.Text = t; }
            finally { syncing = false; }
        }
        protected void SetControlText(string s) => base.Text = s;
        public virtual string DisplayText => props.GetDisplayText(value);
        public override string Text { get => inner != null ? inner.Text : base.Text; set => EditValue = value; }
        public new bool Focused => ContainsFocus;
        public new bool Focus() => inner != null && inner.CanFocus ? inner.Focus() : base.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner?.Focus(); }
        public virtual void SelectAll() { if (inner is TextBoxBase t) t.SelectAll(); else if (inner is ComboBox c && c.DropDownStyle != ComboBoxStyle.DropDownList) c.SelectAll(); }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Control CreateInner()
        {
            var t = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            t.TextChanged += (s, e) => { if (!syncing) Typed(ParseText(t.Text)); };
            t.Leave += (s, e) => ShowValue();
            return t;
        }
        protected TextBox Box => inner as TextBox;
        protected override void OnPropertiesChanged()
        {
            if (Box != null)
            {
                var p = Properties;
                Box.ReadOnly = p.ReadOnly;
                Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                Box.PasswordChar = p.PasswordChar;
                Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
                Box.CharacterCasing = p.CharacterCasing;
            }
            base.OnPropertiesChanged();
        }
        protected virtual object ParseText(string s)
        {
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(s)) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
                return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)s;
            }
            if (m.MaskType == MaskType.DateTime) return DateTime.TryParse(s, out var dt) ? dt : (object)s;
            return s;
        }
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Control CreateInner()
        {
            var t = (TextBox)base.CreateInner();
            t.Multiline = true; t.ScrollBars = ScrollBars.Vertical; t.AcceptsReturn = true; t.WordWrap = true;
            return t;
        }
    }

    // A text box with the editor's buttons (other than drop-down arrows) beside it.
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
        public ButtonEdit()
        {
            Controls.Add(strip);
            Properties.Buttons.changed = BuildButtons;
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        void BuildButtons()
        {
            strip.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                // Buttons of the Combo and DropDown kinds are dropped here, so a plain ButtonEdit
                // never shows them, whereas DevExpress draws them as arrow buttons like any other
                // editor button.
                if (eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown || !eb.Visible) continue;
                var b = new Button { Text = eb.Caption ?? ButtonText(eb.Kind), Image = eb.Image, Width = 24, Margin = Padding.Empty, Enabled = eb.Enabled, Tag = eb };
                b.Click += (s, e) => PerformClick(eb);
                strip.Controls.Add(b);
            }
        }
        static string ButtonText(ButtonPredefines k) => k == ButtonPredefines.Plus ? "+" : k == ButtonPredefines.Minus ? "-" : k == ButtonPredefines.Delete || k == ButtonPredefines.Close ? "x" : k == ButtonPredefines.Search ? "?" : k == ButtonPredefines.OK ? "ok" : "...";
        public void PerformClick(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            Properties.RaiseButtonPressed(this, e); ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e); ButtonClick?.Invoke(this, e);
        }
    }

    public class PopupBaseEdit : ButtonEdit, Utils.Win.IPopupControl
    {
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event CancelEventHandler QueryPopUp;
        public virtual Control PopupWindow => null;
        public virtual bool IsPopupOpen => inner is ComboBox c && c.DroppedDown;
        public virtual void ShowPopup() { if (inner is ComboBox c && c.IsHandleCreated) c.DroppedDown = true; }
        public virtual void ClosePopup() { if (inner is ComboBox c && c.IsHandleCreated) c.DroppedDown = false; }
        protected void OnQueryPopUp(CancelEventArgs q) => QueryPopUp?.Invoke(this, q);
        internal void RaisePopup() { Properties.RaisePopup(this); Popup?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCloseUp() { var e = new CloseUpEventArgs(EditValue); Properties.RaiseCloseUp(this, e); CloseUp?.Invoke(this, e); }
        protected ComboBox NewCombo(bool list)
        {
            var c = new ComboBox { DropDownStyle = list ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown };
            c.DropDown += (s, e) => RaisePopup();
            c.DropDownClosed += (s, e) => RaiseCloseUp();
            return c;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() { Properties.Items.changed = Fill; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        ComboBox Combo => (ComboBox)inner;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected override Control CreateInner()
        {
            var c = NewCombo(false);
            c.SelectedIndexChanged += (s, e) => { if (!syncing && c.SelectedIndex >= 0) ChangeValue(Properties.Items[c.SelectedIndex], true); };
            c.TextChanged += (s, e) => { if (!syncing && c.SelectedIndex < 0 && c.DropDownStyle != ComboBoxStyle.DropDownList) Typed(c.Text); };
            return c;
        }
        void Fill()
        {
            syncing = true;
            try { Combo.Items.Clear(); foreach (var o in Properties.Items) Combo.Items.Add(o ?? ""); }
            finally { syncing = false; }
            ShowValue();
        }
        protected override void OnPropertiesChanged()
        {
            var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) { syncing = true; Combo.DropDownStyle = style; syncing = false; }
            // ReadOnly disables the inner combo box in this stub, so it turns grey and cannot take
            // focus, whereas a read-only DevExpress editor stays enabled and focusable and only
            // refuses edits.
            Combo.Enabled = !Properties.ReadOnly;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            base.OnPropertiesChanged();
        }
        protected override void ShowValue()
        {
            syncing = true;
            try
            {
                int i = Properties.Items.IndexOf(EditValue);
                if (i < 0 && EditValue != null) for (int k = 0; k < Properties.Items.Count; k++) if (string.Equals(Convert.ToString(Properties.Items[k]), Convert.ToString(EditValue))) { i = k; break; }
                if (Combo.Items.Count != Properties.Items.Count) { Combo.Items.Clear(); foreach (var o in Properties.Items) Combo.Items.Add(o ?? ""); }
                Combo.SelectedIndex = i;
                if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = DisplayText;
                SetControlText(DisplayText);
            }
            finally { syncing = false; }
        }
        // The selection moved to another item, by the user or by code.
        object shownItem;
        protected override void ShowValueChanged()
        {
            int i = SelectedIndex;
            var item = i >= 0 ? Properties.Items[i] : null;
            if (Equals(item, shownItem)) return;
            shownItem = item;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        // The edit value (typed text included); only an item of the list, or null, can be set.
        public object SelectedItem { get => EditValue; set { if (value == null || Properties.Items.IndexOf(value) >= 0) EditValue = value; } }
    }

    // Lists the rows of Properties.DataSource (columns from Properties.Columns) in a drop-down window; EditValue is the chosen row's ValueMember.
    public class LookUpEdit : PopupBaseEdit
    {
        IList rows = new object[0];
        object boundList;
        readonly Button arrow = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false, Margin = Padding.Empty };
        ToolStripDropDown drop;
        Panel popup;
        ListView list;
        string typed = "";
        public LookUpEdit()
        {
            Controls.Add(arrow);
            arrow.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            arrow.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, arrow.ClientRectangle, arrow.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            var box = Box;
            box.ReadOnly = true; box.BackColor = SystemColors.Window;
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) { Fill(); int i = ItemIndex + (e.KeyCode == Keys.Down ? 1 : -1); if (!Properties.ReadOnly && i >= 0 && i < rows.Count) ChangeValue(Properties.ValueOf(rows[i]), true); e.Handled = true; }
                else if (e.KeyCode == Keys.Delete && Properties.AllowNullInput == DefaultBoolean.True && !Properties.ReadOnly) ChangeValue(null, true);
            };
            box.KeyPress += (s, e) =>
            {
                if (Properties.ReadOnly || char.IsControl(e.KeyChar)) { typed = ""; return; }
                Fill(); typed += e.KeyChar;
                for (int i = 0; i < rows.Count; i++)
                    if (Properties.DisplayOf(rows[i]).StartsWith(typed, StringComparison.CurrentCultureIgnoreCase)) { ChangeValue(Properties.ValueOf(rows[i]), true); return; }
                typed = e.KeyChar.ToString();
            };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public override Control PopupWindow => popup;
        public override bool IsPopupOpen => drop != null && !drop.IsDisposed && drop.Visible;
        void Fill()
        {
            var ds = Properties.DataSource;
            rows = Properties.Rows();
            var sort = Properties.Columns.FirstOrDefault(c => c.SortOrder != Data.ColumnSortOrder.None);
            if (sort != null)
            {
                var l = rows.Cast<object>().OrderBy(r => RepositoryItemLookUpEditBase.Field(r, sort.FieldName) as IComparable, Comparer<IComparable>.Default).ToList();
                if (sort.SortOrder == Data.ColumnSortOrder.Descending) l.Reverse();
                rows = l;
            }
            if (!ReferenceEquals(ds, boundList))
            {
                if (boundList is IBindingList ob) ob.ListChanged -= OnList;
                boundList = ds;
                if (ds is IBindingList nb) nb.ListChanged += OnList;
            }
        }
        void OnList(object s, ListChangedEventArgs e) { Fill(); ShowValue(); }
        protected override void OnPropertiesChanged() { arrow.Enabled = !Properties.ReadOnly; Fill(); ShowValue(); }
        protected override void ShowValue()
        {
            syncing = true;
            try { Box.Text = DisplayText; SetControlText(Box.Text); } finally { syncing = false; }
        }
        protected override object ParseText(string s) => EditValue;
        public override string DisplayText
        {
            get { var r = Properties.GetDataSourceRowByKeyValue(EditValue); return r != null ? Properties.DisplayOf(r) : EditValue == null || EditValue is DBNull ? (Properties.NullText ?? "") : Convert.ToString(EditValue); }
        }
        public override string Text { get => DisplayText; set { var r = Properties.GetDataSourceRowByDisplayValue(value); EditValue = r == null ? null : Properties.ValueOf(r); } }
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            Fill();
            var q = new CancelEventArgs();
            OnQueryPopUp(q);
            if (q.Cancel) return;
            var cols = Properties.Columns.Where(c => c.Visible).ToList();
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(Properties.DisplayMember));
            list = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill, HeaderStyle = Properties.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None };
            foreach (var c in cols) list.Columns.Add(c.Caption ?? c.FieldName, c.Width > 0 ? c.Width : Math.Max(80, Width / cols.Count));
            int sel = ItemIndex;
            for (int i = 0; i < rows.Count; i++)
            {
                var r = rows[i];
                var texts = cols.Select(c => string.IsNullOrEmpty(c.FieldName) ? Properties.DisplayOf(r) : FormatCell(c, RepositoryItemLookUpEditBase.Field(r, c.FieldName))).ToArray();
                list.Items.Add(new ListViewItem(texts) { Tag = i, Selected = i == sel });
            }
            popup = new Panel { Size = new Size(Math.Max(Width, Math.Max(Properties.PopupFormMinSize.Width, Properties.PopupWidth)), Math.Max(Properties.PopupFormMinSize.Height, Math.Min(Properties.DropDownRows, Math.Max(rows.Count, 1)) * 18 + 26)) };
            popup.Controls.Add(list);
            list.ItemActivate += (s, e) => Choose();
            list.Click += (s, e) => Choose();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Choose(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            RaisePopup();
            drop = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            drop.Items.Add(new ToolStripControlHost(popup) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = popup.Size });
            var d = drop;
            d.Closed += (s, e) => { RaiseCloseUp(); if (IsHandleCreated) BeginInvoke((Action)d.Dispose); else d.Dispose(); };
            drop.Show(this, new Point(0, Height));
            list.Focus();
            if (sel >= 0 && sel < list.Items.Count) list.EnsureVisible(sel);
        }
        static string FormatCell(LookUpColumnInfo c, object v) => c.FormatType != FormatType.None && !string.IsNullOrEmpty(c.FormatString) ? new FormatInfo { FormatType = c.FormatType, FormatString = c.FormatString }.GetDisplayText(v) : Convert.ToString(v);
        void Choose()
        {
            if (list == null || list.SelectedItems.Count == 0) return;
            int i = (int)list.SelectedItems[0].Tag;
            ClosePopup();
            if (i < rows.Count) ChangeValue(Properties.ValueOf(rows[i]), true);
        }
        public override void ClosePopup() { if (drop != null && !drop.IsDisposed && drop.Visible) drop.Close(); }
        protected override void Dispose(bool disposing) { if (disposing && drop != null && !drop.IsDisposed) drop.Dispose(); base.Dispose(disposing); }
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) { var r = GetSelectedDataRow(); return r == null ? null : RepositoryItemLookUpEditBase.Field(r, fieldName); }
        public int ItemIndex
        {
            get { Fill(); var v = EditValue; if (v == null || v is DBNull) return -1; for (int i = 0; i < rows.Count; i++) if (Same(Properties.ValueOf(rows[i]), v)) return i; return -1; }
            set { Fill(); EditValue = value >= 0 && value < rows.Count ? Properties.ValueOf(rows[value]) : null; }
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected DateTimePicker Picker => (DateTimePicker)inner;
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Short };
            p.ValueChanged += (s, e) => { if (!syncing) ChangeValue(KeepTime ? p.Value : p.Value.Date, true); };
            p.DropDown += (s, e) => RaisePopup();
            p.CloseUp += (s, e) => RaiseCloseUp();
            return p;
        }
        protected virtual bool KeepTime { get { var f = Properties.Mask.EditMask + Properties.DisplayFormat.FormatString; return f.IndexOf('h') >= 0 || f.IndexOf('H') >= 0; } }
        protected override void ShowValue()
        {
            syncing = true;
            try
            {
                var v = EditValue;
                if (v is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate) { Picker.Value = d; Picker.Format = Format; Picker.CustomFormat = CustomFormat; }
                else { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = " "; }
                SetControlText(DisplayText);
            }
            finally { syncing = false; }
        }
        protected virtual DateTimePickerFormat Format => string.IsNullOrEmpty(CustomFormat) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
        protected virtual string CustomFormat { get { var f = Properties.DisplayFormat.FormatString; return string.IsNullOrEmpty(f) || f.Length == 1 || f.Contains("{") ? null : f; } }
        protected override void OnPropertiesChanged()
        {
            // ReadOnly disables the picker in this stub, so it greys out and loses focusability,
            // whereas in DevExpress ReadOnly only blocks changes and leaves the editor enabled.
            Picker.Enabled = !Properties.ReadOnly;
            if (Properties.MinValue > DateTimePicker.MinimumDateTime) Picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTimePicker.MinimumDateTime && Properties.MaxValue < DateTimePicker.MaximumDateTime) Picker.MaxDate = Properties.MaxValue;
            ShowValue();
        }
        public override string DisplayText => EditValue is DateTime d ? (Properties.DisplayFormat.FormatString.Length > 0 ? Properties.DisplayFormat.GetDisplayText(d) : d.ToShortDateString()) : "";
        public override string Text { get => DisplayText; set => EditValue = DateTime.TryParse(value, out var d) ? d : (object)null; }
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public event EventHandler DateTimeChanged;
        protected override void ShowValueChanged() => DateTimeChanged?.Invoke(this, EventArgs.Empty);
    }

    public class TimeEdit : DateEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override Control CreateInner() { var p = (DateTimePicker)base.CreateInner(); p.ShowUpDown = true; p.Format = DateTimePickerFormat.Time; return p; }
        protected override bool KeepTime => true;
        protected override DateTimePickerFormat Format => DateTimePickerFormat.Time;
        /// <summary>
        /// This stub always shows the long time pattern of the current culture and ignores
        /// Properties.DisplayFormat and Mask, whereas DevExpress TimeEdit formats the time by those
        /// settings, for example showing only hours and minutes for an "HH:mm" mask.
        /// </summary>
        public override string DisplayText => EditValue is DateTime d ? d.ToLongTimeString() : "";
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        NumericUpDown Num => (NumericUpDown)inner;
        protected override Control CreateInner()
        {
            // With no MinValue or MaxValue set, this stub clamps the shown number to plus or minus
            // 1,000,000,000, whereas DevExpress leaves such an editor unlimited within the decimal
            // range.
            var n = new NumericUpDown { Minimum = -1000000000, Maximum = 1000000000 };
            n.ValueChanged += (s, e) => { if (!syncing) ChangeValue(n.Value, true); };
            n.TextChanged += (s, e) => { if (!syncing && decimal.TryParse(n.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) Typed(d); };
            return n;
        }
        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Num.Minimum = limited ? p.MinValue : -1000000000; Num.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : 1000000000;
            Num.Increment = p.Increment;
            Num.ReadOnly = p.ReadOnly;
            var m = (p.Mask.EditMask ?? "").Trim();
            Num.DecimalPlaces = m.Length > 1 && char.IsDigit(m[m.Length - 1]) ? m[m.Length - 1] - '0' : m == "d" || m == "n0" || m == "N0" || !p.IsFloatValue ? 0 : Num.DecimalPlaces;
            ShowValue();
        }
        protected override void ShowValue()
        {
            syncing = true;
            try
            {
                decimal v = Value;
                if (Properties.IsFloatValue && string.IsNullOrEmpty(Properties.Mask.EditMask)) Num.DecimalPlaces = Math.Min(4, Math.Max(Num.DecimalPlaces, (decimal.GetBits(v)[3] >> 16) & 0xFF));
                Num.Value = Math.Max(Num.Minimum, Math.Min(Num.Maximum, v)); SetControlText(DisplayText);
            }
            finally { syncing = false; }
        }
        public decimal Value
        {
            get { var v = EditValue; if (v == null || v is DBNull) return 0; try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0; } }
            set => EditValue = value;
        }
    }

    public class CheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox Box => (CheckBox)inner;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public CheckEdit() { EditValue = false; }
        protected override Control CreateInner()
        {
            var b = new CheckBox { AutoCheck = true };
            b.CheckStateChanged += (s, e) =>
            {
                if (syncing) return;
                var p = Properties;
                ChangeValue(b.CheckState == CheckState.Checked ? p.ValueChecked : b.CheckState == CheckState.Unchecked ? p.ValueUnchecked : p.ValueGrayed, true);
            };
            return b;
        }
        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            Box.Text = p.Caption; Box.AutoCheck = !p.ReadOnly; Box.ThreeState = p.AllowGrayed;
            if (p.GlyphAlignment == HorzAlignment.Far) { Box.CheckAlign = ContentAlignment.MiddleRight; Box.TextAlign = ContentAlignment.MiddleRight; }
            SetControlText(p.Caption);
            ShowValue();
        }
        CheckState last = CheckState.Unchecked;
        protected override void ShowValue()
        {
            var st = CheckState;
            if (Box.CheckState != st) { syncing = true; try { Box.CheckState = st; } finally { syncing = false; } }
            if (st == last) return;
            last = st;
            if (st == CheckState.Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c is CheckEdit o && o != this && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        public CheckState CheckState
        {
            get { var v = EditValue; var p = Properties; return Same(v, p.ValueChecked) || (v is string s && string.Equals(s, Convert.ToString(p.ValueChecked), StringComparison.OrdinalIgnoreCase)) ? CheckState.Checked : (p.AllowGrayed && Same(v, p.ValueGrayed)) ? CheckState.Indeterminate : CheckState.Unchecked; }
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public override string DisplayText => Properties.Caption;
    }

    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        PictureBox Pic => (PictureBox)inner;
        protected override Control CreateInner() => new PictureBox();
        protected override void OnPropertiesChanged()
        {
            var m = Properties.SizeMode;
            // In this stub Squeeze maps to Zoom, which also enlarges small images, whereas
            // DevExpress Squeeze shows an image that fits at its own size and shrinks only larger
            // ones.
            Pic.SizeMode = m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
        }
        protected override void ShowValue() => Pic.Image = Image;
        public Image Image
        {
            get
            {
                var v = EditValue;
                if (v is Image i) return i;
                if (v is byte[] b && b.Length > 0) try { return Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { }
                return null;
            }
            set => EditValue = value;
        }
        public override string DisplayText => "";
    }
}
