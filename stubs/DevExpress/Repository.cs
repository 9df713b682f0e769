// Stand-in for DevExpress XtraEditors repository items, Controls and Mask: editor settings shared by standalone and grid editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Plus, Minus, Delete, Close, OK, Search, Clear, Redo, Undo, Left, Right, Up, Down, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// This stub keeps only kind, caption, enabled, visible, image, toolTip and tag. It ignores
        /// width, isLeft, imageLocation, shortcut, appearance, superTip and
        /// enableImageTransparency, so Width stays -1. In DevExpress, this constructor applies
        /// those arguments to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, object imageLocation, Image image, object shortcut, object appearance, string toolTip, object tag, object superTip, object enableImageTransparency)
        { Kind = kind; Caption = caption; Enabled = enabled; Visible = visible; Image = image; ToolTip = toolTip; Tag = tag; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        public int Width { get; set; } = -1;
    }

    public class ObservedList<T> : Collection<T>
    {
        internal Action changed;
        protected override void InsertItem(int i, T item) { base.InsertItem(i, item); changed?.Invoke(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); changed?.Invoke(); }
        protected override void SetItem(int i, T item) { base.SetItem(i, item); changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); changed?.Invoke(); }
        public void AddRange(IEnumerable<T> items) { foreach (var x in items) Items.Add(x); changed?.Invoke(); }
        /// <summary>
        /// BeginUpdate has an empty body in this stub, so every later insert, remove, set or clear
        /// still invokes changed at once, and EndUpdate invokes it one extra time. In DevExpress,
        /// BeginUpdate holds change notifications until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => changed?.Invoke();
    }

    public class EditorButtonCollection : ObservedList<EditorButton>
    {
        protected override void InsertItem(int i, EditorButton b) { b.Index = i; base.InsertItem(i, b); }
    }
    public class ComboBoxItemCollection : ObservedList<object> { }
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        /// <summary>
        /// This stub ignores allowSort and has no AllowSort property, whereas DevExpress stores
        /// that setting on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
    }
    public class LookUpColumnInfoCollection : ObservedList<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string field] { get { foreach (var c in this) if (c.FieldName == field) return c; return null; } }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton b) { Button = b; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object v) { DisplayValue = v; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class LookUpEditAutoSuggestEventArgs : EventArgs
    {
        public LookUpEditAutoSuggestEventArgs(string text) { Text = text; }
        public string Text { get; }
        public System.Threading.Tasks.Task<ICollection> QuerySuggestions { get; set; }
        public int MinimumAnimationDuration { get; private set; }
        public void SetMinimumAnimationDuration(int ms) => MinimumAnimationDuration = ms;
    }

    public static class IgnoreCaseComparisonFunctions
    {
        public static Func<string, string, bool> GetContains(CompareInfo info, CompareOptions options) => (text, part) => info.IndexOf(text ?? "", part ?? "", options) >= 0;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor; the editor that owns it is told of each change.
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit owner;
        internal Action changed;
        bool readOnly;
        string nullText = "";
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }
        protected void Changed() { if (init == 0) changed?.Invoke(); }
        int init;
        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit => owner;
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; }
        public FormatInfo EditFormat { get; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string NullText { get => nullText; set { nullText = value; Changed(); } }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public BorderStyles BorderStyle { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) => EditValueChanging?.Invoke(s, e);
        internal void RaiseEditValueChanged(object s, EventArgs e) => EditValueChanged?.Invoke(s, e);
        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; Changed(); }
        public virtual string GetDisplayText(object v)
        {
            if (v == null || v is DBNull) return nullText ?? "";
            var m = (this as RepositoryItemTextEdit)?.Mask;
            if (DisplayFormat.FormatType != FormatType.None && DisplayFormat.FormatString.Length > 0) return DisplayFormat.GetDisplayText(v);
            if (m != null && m.UseMaskAsDisplayFormat && m.MaskType == MaskType.Numeric && v is IFormattable f && m.EditMask.Length > 0)
                try { return f.ToString(m.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }
    public class ContextImageOptions { public Image Image { get; set; } }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char pwd; bool sysPwd; CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public char PasswordChar { get => pwd; set { pwd = value; Changed(); } }
        public bool UseSystemPasswordChar { get => sysPwd; set { sysPwd = value; Changed(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
        public bool ValidateOnEnterKey { get; set; }
        public HorzAlignment HAlignment { get; set; }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
    }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) => ButtonClick?.Invoke(s, e);
        internal void RaiseButtonPressed(object s, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(s, e);
    }
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ImmediatePopup { get; set; }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
    }
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; }
        public ScrollBars ScrollBars { get; set; }
    }
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        int rows = 7;
        public RepositoryItemComboBox() { Items.changed = Changed; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get => rows; set { rows = value; Changed(); } }
        public bool Sorted { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool AutoComplete { get; set; } = true;
    }
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object ds; string display = "", valueMember = "";
        public object DataSource { get => ds; set { ds = value; Changed(); } }
        public string DisplayMember { get => display; set { display = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public event ProcessNewValueEventHandler ProcessNewValue;
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        internal IList Rows()
        {
            if (ds == null) return new object[0];
            return ListBindingHelper.GetList(ds) as IList ?? new object[0];
        }
        internal static object Field(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return row;
            object cur = row;
            foreach (var part in field.Split('.'))
            {
                if (cur == null) return null;
                if (cur is System.Data.DataRow dr && dr.Table.Columns.Contains(part)) { cur = dr[part]; continue; }
                var pd = TypeDescriptor.GetProperties(cur).Find(part, true);
                cur = pd?.GetValue(cur);
            }
            return cur is DBNull ? null : cur;
        }
        internal object ValueOf(object row) => string.IsNullOrEmpty(valueMember) ? row : Field(row, valueMember);
        internal string DisplayOf(object row) => Convert.ToString(string.IsNullOrEmpty(display) ? (string.IsNullOrEmpty(valueMember) ? row : Field(row, valueMember)) : Field(row, display));
        public object GetDataSourceRowByKeyValue(object key)
        {
            if (key == null || key is DBNull) return null;
            foreach (var r in Rows()) if (BaseEdit.Same(ValueOf(r), key)) return r;
            return null;
        }
        internal object GetDataSourceRowByDisplayValue(string text)
        {
            foreach (var r in Rows()) if (DisplayOf(r) == text) return r;
            return null;
        }
        public object GetDisplayValueByKeyValue(object key) { var r = GetDataSourceRowByKeyValue(key); return r == null ? null : Field(r, display); }
        public object GetKeyValueByDisplayValue(object text) { var r = GetDataSourceRowByDisplayValue(Convert.ToString(text)); return r == null ? null : ValueOf(r); }
        public override string GetDisplayText(object v) { var r = GetDataSourceRowByKeyValue(v); return r != null ? DisplayOf(r) : base.GetDisplayText(v); }
        internal bool RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(s, e); return e.Handled; }
    }
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public string SortColumnIndex { get; set; }
    }
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        RepositoryItemTimeEdit cal;
        public RepositoryItemTimeEdit CalendarTimeProperties => cal ?? (cal = new RepositoryItemTimeEdit());
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
    }
    /// <summary>
    /// In this stub the time editor derives from the date editor, so it inherits the calendar and
    /// date-range settings. In DevExpress, RepositoryItemTimeEdit derives from the spin-editor base
    /// instead.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemDateEdit { }
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max, inc = 1; bool isFloat = true;
        public decimal MinValue { get => min; set { min = value; Changed(); } }
        public decimal MaxValue { get => max; set { max = value; Changed(); } }
        public decimal Increment { get => inc; set { inc = value; Changed(); } }
        public bool IsFloatValue { get => isFloat; set { isFloat = value; Changed(); } }
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = ""; object vc = true, vu = false, vg; bool grayed; HorzAlignment glyph;
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public object ValueChecked { get => vc; set { vc = value; Changed(); } }
        public object ValueUnchecked { get => vu; set { vu = value; Changed(); } }
        public object ValueGrayed { get => vg; set { vg = value; Changed(); } }
        public bool AllowGrayed { get => grayed; set { grayed = value; Changed(); } }
        public HorzAlignment GlyphAlignment { get => glyph; set { glyph = value; Changed(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public CheckStyles CheckStyle { get; set; }
    }
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode mode;
        public PictureSizeMode SizeMode { get => mode; set { mode = value; Changed(); } }
        public bool ShowMenu { get; set; } = true;
    }
    public class RepositoryItemProgressBar : RepositoryItem
    {
        int min, max = 100, step = 10;
        public int Minimum { get => min; set { min = value; Changed(); } }
        public int Maximum { get => max; set { max = value; Changed(); } }
        public int Step { get => step; set { step = value; Changed(); } }
        public bool ShowTitle { get; set; }
    }
}
