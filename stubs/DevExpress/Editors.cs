// Stand-in for DevExpress XtraEditors: forms, labels, buttons, panels and the message box on their Windows Forms twins.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter, AboveText }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, TopCenter, RightCenter, BottomCenter }

    public class XtraForm : Form
    {
        /// <summary>
        /// The LookAndFeel these controls carry is never applied, so skins and styles set on it do
        /// not change the drawing, unlike in DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; }
        public XtraForm() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form f) { form = f; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; }
        public XtraUserControl() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle
        {
            // Any value other than NoBorder is drawn as a single line and reads back as Default,
            // whereas the DevExpress property returns the style that was set.
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// This BorderStyle is only stored and does not change how the group box is drawn, unlike
        /// the DevExpress GroupControl.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode = LabelAutoSizeMode.Default;
        public LabelControl() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); AutoSize = true; }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowHtmlString { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        public LabelAutoSizeMode AutoSizeMode
        {
            get => mode;
            // Vertical turns AutoSize off, so the label neither wraps nor grows in height as a
            // DevExpress label does in that mode.
            set { mode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // HTML tags are shown as raw text. A click anywhere on the label raises HyperlinkClick
            // for the first href only, whereas DevExpress renders the markup and raises the event
            // only for a click on a link.
            if (AllowHtmlString && HyperlinkClick != null)
            {
                var m = System.Text.RegularExpressions.Regex.Match(Text ?? "", "<href=([^>]*)>(.*?)</href>");
                if (m.Success) HyperlinkClick(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = m.Groups[2].Value });
            }
        }
    }

    public class SimpleButtonImageOptions
    {
        internal Action changed;
        Image image; ImageLocation loc;
        public Image Image { get => image; set { image = value; changed?.Invoke(); } }
        public ImageLocation Location { get => loc; set { loc = value; changed?.Invoke(); } }
        /// <summary>
        /// ImageList, ImageIndex, ImageToTextIndent, AllowGlyphSkinning and ImageToTextAlignment
        /// are only stored, so an image given by index is never shown.
        /// </summary>
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Size ImageToTextIndent { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(() => Appearance.ApplyTo(this));
            // The disabled, hovered and pressed appearances are never applied, so the button keeps
            // its normal look in every state, unlike the DevExpress button.
            AppearanceDisabled = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions { changed = ShowImage };
        }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceHovered { get; }
        public AppearanceObject AppearancePressed { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        void ShowImage()
        {
            base.Image = ImageOptions.Image;
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleLeft: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageLocation.TopCenter: case ImageLocation.AboveText: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                // The Default location lays the image over the text in the middle, whereas
                // DevExpress places it to the left of the text.
                default: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
            }
        }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                // A checked button is shown only by the flat style, not by the pressed look
                // DevExpress draws.
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c is CheckButton b && b != this && b.GroupIndex == GroupIndex) b.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex < 0 || !Checked) Checked = !Checked;
            base.OnClick(e);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b) => MessageBox.Show(text, caption, b);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(text, caption, b, i);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) => MessageBox.Show(text, caption, b, i, d);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b) => MessageBox.Show(owner, text, caption, b);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(owner, text, caption, b, i);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) => MessageBox.Show(owner, text, caption, b, i, d);
        /// <summary>
        /// The look-and-feel argument is ignored, and a plain Windows message box is shown instead
        /// of a skinned one.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lf, string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(text, caption, b, i);
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); Properties.changed = () => { bar.Minimum = Properties.Minimum; bar.Maximum = Properties.Maximum; bar.Step = Properties.Step; }; }
        protected override Repository.RepositoryItem CreateProperties() => new Repository.RepositoryItemProgressBar();
        public new Repository.RepositoryItemProgressBar Properties => (Repository.RepositoryItemProgressBar)base.Properties;
        public int Position { get => bar.Value; set { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value)); EditValue = bar.Value; } }
    }

    public class ListBoxControl : ListBox
    {
        public AppearanceObject Appearance { get; }
        public ListBoxControl() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2 }
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider ep = new ErrorProvider();
        readonly System.Collections.Generic.Dictionary<Control, string> errs = new System.Collections.Generic.Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer c) { c?.Add(this); }
        public ContainerControl ContainerControl { get => ep.ContainerControl; set => ep.ContainerControl = value; }
        public void SetError(Control c, string text) => SetError(c, text, ErrorType.Default);
        /// <summary>
        /// The ErrorType is ignored, so every error shows the same icon, whereas DevExpress shows a
        /// different icon for each type.
        /// </summary>
        public void SetError(Control c, string text, ErrorType t)
        {
            ep.SetError(c, text ?? "");
            if (string.IsNullOrEmpty(text)) errs.Remove(c); else errs[c] = text;
        }
        public string GetError(Control c) => errs.TryGetValue(c, out var s) ? s : "";
        public bool HasErrors => errs.Count > 0;
        public void ClearErrors() { foreach (var c in new System.Collections.Generic.List<Control>(errs.Keys)) ep.SetError(c, ""); errs.Clear(); }
        protected override void Dispose(bool disposing) { if (disposing) ep.Dispose(); base.Dispose(disposing); }
    }
}
