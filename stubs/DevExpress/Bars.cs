// Stand-in for DevExpress XtraBars: BarManager shows each visible bar as a ToolStrip in its dock control and runs item shortcuts on the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem i) { Item = i; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemImageOptions { public Image Image { get; set; } public Image LargeImage { get; set; } public Image SmallImage { get => Image; set => Image = value; } }

    public class BarItem : Component
    {
        string caption; bool enabled = true; BarItemVisibility vis;
        internal Action changed;
        public BarManager Manager { get; set; }
        public string Caption { get => caption; set { caption = value; changed?.Invoke(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Hint is only stored and is never shown, while DevExpress shows it as the item's tooltip.
        /// </summary>
        public string Hint { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; changed?.Invoke(); } }
        /// <summary>
        /// Only Never hides an item in this stub, so OnlyInCustomizing items still appear at run
        /// time, unlike DevExpress, which shows them only while customizing.
        /// </summary>
        public BarItemVisibility Visibility { get => vis; set { vis = value; changed?.Invoke(); } }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this))); Manager?.RaiseItemClick(this); }
    }
    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager m, string caption) { Manager = m; Caption = caption; m?.Items.Add(this); }
        /// <summary>
        /// Down and ButtonStyle are only stored. Clicking a Check-style button does not toggle
        /// Down, and the button is never drawn pressed, as it is in DevExpress.
        /// </summary>
        public bool Down { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
    }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public class BarLargeButtonItem : BarButtonItem { }
    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    public class LinksInfo : List<LinkPersistInfo> { public void AddRange(LinkPersistInfo[] l) => base.AddRange(l); }

    public class OptionsBar
    {
        /// <summary>
        /// None of these options change how the stub's bars are drawn or behave.
        /// </summary>
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class Bar
    {
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        internal ToolStrip strip;
        public Bar() { }
        public Bar(BarManager m, string name) { Manager = m; BarName = name; Text = name; m?.Bars.Add(this); }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public void AddItem(BarItem i) => LinksPersistInfo.Add(new LinkPersistInfo(i));
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { CausesValidation = false; }
        public BarManager Manager { get; set; }
    }

    public class BarItems : List<BarItem>
    {
        internal BarManager owner;
        public new void Add(BarItem i) { i.Manager = owner; base.Add(i); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        public BarManager() { Items = new BarItems { owner = this }; }
        public BarManager(IContainer c) : this() { c?.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public BarItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarManagerCategory> Categories { get; } = new List<BarManagerCategory>();
        /// <summary>
        /// MainMenu and StatusBar are only stored. Those bars are placed by their DockStyle like
        /// any other bar, and none is drawn as a menu or status bar as DevExpress does.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem i) => ItemClick?.Invoke(this, new ItemClickEventArgs(i, new BarItemLink(i)));
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (value == null) return;
                Attach();
                value.HandleCreated += (s, e) => Attach();
                value.ParentChanged += (s, e) => Attach();
            }
        }
        Form hooked;
        void Attach()
        {
            var f = form as Form ?? form?.FindForm();
            if (f == null || f == hooked) return;
            if (hooked != null) hooked.KeyDown -= OnKey;
            hooked = f; f.KeyPreview = true; f.KeyDown += OnKey;
        }
        // Runs the item whose shortcut is the pressed key.
        void OnKey(object s, KeyEventArgs e)
        {
            if (form is Control c && !c.Visible) return;
            foreach (var i in Items)
                if (i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.Visibility != BarItemVisibility.Never)
                { e.Handled = true; i.PerformClick(); return; }
        }
        /// <summary>
        /// Only EndInit builds the strips, so bars and links changed afterwards stay as drawn until
        /// EndInit runs again. The exceptions are an item's Caption, Enabled and Visibility, which
        /// reach its strip item through changed. DevExpress updates bars as they change.
        /// </summary>
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (var b in Bars)
            {
                if (b.strip != null) { b.strip.Parent?.Controls.Remove(b.strip); b.strip = null; }
                if (!b.Visible || b.LinksPersistInfo.Count == 0) continue;
                // Bars docked None or Standalone, and floating bars, are put in the Top dock
                // control, and FloatLocation is ignored. DevExpress floats such bars or places
                // them in a standalone dock control.
                var dock = DockControls.FirstOrDefault(d => d.Dock == (b.DockStyle == BarDockStyle.Left ? DockStyle.Left : b.DockStyle == BarDockStyle.Right ? DockStyle.Right : b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top));
                if (dock == null) continue;
                var ts = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                foreach (var l in b.LinksPersistInfo)
                {
                    if (l.BeginGroup) ts.Items.Add(new ToolStripSeparator());
                    var it = l.Item;
                    // Static items become labels and all other items become buttons. Only a button
                    // shows its Glyph, and a static item's Width, AutoSize and TextAlignment are
                    // ignored.
                    ToolStripItem t = it is BarStaticItem ? (ToolStripItem)new ToolStripLabel(it.Caption) : new ToolStripButton(it.Caption, it.Glyph);
                    if (it.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
                    t.Click += (s, e) => it.PerformClick();
                    it.changed = () => { t.Text = it.Caption; t.Enabled = it.Enabled; t.Visible = it.Visibility != BarItemVisibility.Never; };
                    it.changed();
                    ts.Items.Add(t);
                }
                b.strip = ts;
                dock.Controls.Add(ts);
                if (dock.Dock == DockStyle.Top || dock.Dock == DockStyle.Bottom) dock.Height = Math.Max(dock.Height, ts.PreferredSize.Height); else dock.Width = Math.Max(dock.Width, ts.PreferredSize.Width);
            }
        }
    }

}
