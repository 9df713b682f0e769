// Stand-in for DevExpress: Utils, LookAndFeel, Skins and Data (appearance kept and applied where Windows Forms has a twin).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object v)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(v);
            try { return FormatString.Contains("{") ? string.Format(FormatString, v) : (v is IFormattable f ? f.ToString(FormatString, null) : v.ToString()); }
            catch (FormatException) { return v.ToString(); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        internal Action changed;
        HorzAlignment h; VertAlignment v; WordWrap w;
        public HorzAlignment HAlignment { get => h; set { h = value; changed?.Invoke(); } }
        public VertAlignment VAlignment { get => v; set { v = value; changed?.Invoke(); } }
        /// <summary>
        /// WordWrap is stored but ApplyTo never reads it, so Windows Forms controls keep their own
        /// wrapping, unlike DevExpress, which wraps text by this option.
        /// </summary>
        public WordWrap WordWrap { get => w; set { w = value; changed?.Invoke(); } }
        public ContentAlignment ToContent(bool centred = false)
        {
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            int col = h == HorzAlignment.Center || (h == HorzAlignment.Default && centred) ? 1 : h == HorzAlignment.Far ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        public HorizontalAlignment ToHorizontal() => h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
    }

    // Holds colours, font and text options; the owner is told of each change and applies what Windows Forms can show.
    public class AppearanceObject
    {
        internal Action changed;
        Font font; Color fore, back, back2, border;
        public AppearanceObject() { TextOptions = new TextOptions { changed = () => changed?.Invoke() }; }
        public AppearanceObject(Action onChange) : this() { changed = onChange; }
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; changed?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = !value.IsEmpty; changed?.Invoke(); } }
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = !value.IsEmpty; changed?.Invoke(); } }
        /// <summary>
        /// BackColor2 and BorderColor are stored but never applied in this stub, unlike DevExpress,
        /// which paints gradients and borders with them.
        /// </summary>
        public Color BackColor2 { get => back2; set => back2 = value; }
        public Color BorderColor { get => border; set { border = value; Options.UseBorderColor = true; } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
            if (TextOptions.HAlignment == HorzAlignment.Default && TextOptions.VAlignment == VertAlignment.Default) return;
            if (c is Label l) l.TextAlign = TextOptions.ToContent();
            else if (c is ButtonBase b) b.TextAlign = TextOptions.ToContent(true);
            else if (c is TextBox t) t.TextAlign = TextOptions.ToHorizontal();
        }
    }


    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control c, Point p) { SelectedControl = c; ControlMousePosition = p; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public Control SelectedControl { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // On a Windows Forms ToolTip: asks GetActiveObjectInfo for the text under the mouse of each control it watches.
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer c) { c?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        internal void Watch(Control c)
        {
            c.MouseMove += (s, e) =>
            {
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, e.Location);
                GetActiveObjectInfo?.Invoke(this, a);
                string t = a.Info?.Text;
                if (t != tip.GetToolTip(c)) tip.SetToolTip(c, t);
            };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        /// <summary>
        /// Only the name is recorded; no skin is loaded or applied, unlike DevExpress, which
        /// repaints its controls in the named skin.
        /// </summary>
        public void SetSkinStyle(string name) => SkinName = name;
    }
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer c) { c?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer { internal SkinContainer(string n) { SkinName = n; } public string SkinName { get; } }
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        /// <summary>
        /// A fixed list of four names in this stub, whereas DevExpress lists the skins that are
        /// registered.
        /// </summary>
        public System.Collections.Generic.List<SkinContainer> Skins { get; } = new System.Collections.Generic.List<SkinContainer>
        { new SkinContainer("DevExpress Style"), new SkinContainer("Office 2010 Blue"), new SkinContainer("Money Twins"), new SkinContainer("Black") };
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl { Control PopupWindow { get; } }
}
