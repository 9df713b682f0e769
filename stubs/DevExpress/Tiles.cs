// Stand-in for DevExpress tiles (TileControl, TileBar): each visible tile is a button that raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large, Long }
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons, Touch }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        internal TileItem owner;
        string text; Image image;
        public string Text { get => text; set { text = value; owner?.Changed(); } }
        public Image Image { get => image ?? ImageOptions.Image; set { image = value; owner?.Changed(); } }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }
    public class TileItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public Image Image { get; set; }
    }
    public class TileItemElementCollection : Collection<TileItemElement>
    {
        internal TileItem owner;
        protected override void InsertItem(int i, TileItemElement e) { e.owner = owner; base.InsertItem(i, e); owner.Changed(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); owner.Changed(); }
        protected override void ClearItems() { base.ClearItems(); owner.Changed(); }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs() { }
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public interface ITileItem { string Text { get; set; } void PerformItemClick(); }

    public class TileItem : Component, ITileItem
    {
        internal TileGroup group;
        bool enabled = true, visible = true, check;
        TileItemSize size = TileItemSize.Default;
        public TileItem() { Elements = new TileItemElementCollection { owner = this }; }
        public TileItemElementCollection Elements { get; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Text
        {
            get => Elements.Count > 0 ? Elements[0].Text : null;
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; }
        }
        public Image Image { get => Elements.Count > 0 ? Elements[0].Image : null; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Image = value; } }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemSize ItemSize { get => size; set { size = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Checked { get => check; set { check = value; Changed(); } }
        public TileControl Control => group?.owner;
        public event TileItemClickEventHandler ItemClick;
        public void PerformItemClick()
        {
            if (!enabled) return;
            var e = new TileItemEventArgs(this);
            ItemClick?.Invoke(this, e);
            Control?.RaiseItemClick(e);
        }
        internal Button button;
        /// <summary>
        /// Small tiles get half the width but the full height here, and Large tiles take a single
        /// cell, whereas DevExpress makes a small tile half as high too and a large tile two cells
        /// wide and two high; with ItemSize 120 and indent 12, Wide gives 252, Small 60 and Large
        /// 120.
        /// </summary>
        internal virtual int Width(TileControl c) => ItemSize == TileItemSize.Wide || ItemSize == TileItemSize.Long ? c.ItemSize * 2 + c.IndentBetweenItems : ItemSize == TileItemSize.Small ? c.ItemSize / 2 : c.ItemSize;
        internal void Changed()
        {
            var b = button; if (b == null) return;
            b.Text = string.Join(Environment.NewLine, Elements.Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t)));
            b.Image = Image; b.Enabled = enabled; b.Visible = visible;
            // Element positions and alignments are ignored in this stub: all element texts are
            // joined line by line on one button, and only the item's ImageToTextAlignment picks a
            // TextImageRelation, unlike DevExpress, which lays out each element on its own.
            b.TextImageRelation = ImageToTextAlignment == TileControlImageToTextAlignment.Top ? TextImageRelation.ImageAboveText
                : ImageToTextAlignment == TileControlImageToTextAlignment.Left ? TextImageRelation.ImageBeforeText
                : ImageToTextAlignment == TileControlImageToTextAlignment.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.Overlay;
            // Only the Normal appearance is read, so Hovered, Selected and Pressed have no effect
            // here, unlike DevExpress, and a checked tile shows as a darker back colour rather
            // than a check mark.
            var a = AppearanceItem.Normal; var ca = Control?.AppearanceItem.Normal;
            var back = !a.BackColor.IsEmpty ? a.BackColor : ca != null && !ca.BackColor.IsEmpty ? ca.BackColor : SystemColors.Control;
            b.BackColor = check ? ControlPaint.Dark(back) : back;
            b.ForeColor = !a.ForeColor.IsEmpty ? a.ForeColor : ca != null && !ca.ForeColor.IsEmpty ? ca.ForeColor : SystemColors.ControlText;
            if ((a.Font ?? ca?.Font) != null) b.Font = a.Font ?? ca.Font;
            if (Control != null) b.Size = new Size(Width(Control), Control.ItemSize);
        }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        internal TileGroup owner;
        protected override void InsertItem(int i, TileItem t) { t.group = owner; base.InsertItem(i, t); owner.owner?.Arrange(); }
        protected override void RemoveItem(int i) { this[i].group = null; base.RemoveItem(i); owner.owner?.Arrange(); }
        protected override void ClearItems() { base.ClearItems(); owner.owner?.Arrange(); }
        public void AddRange(TileItem[] items) { foreach (var t in items) Add(t); }
    }

    public class TileGroup : Component
    {
        internal TileControl owner;
        public TileGroup() { Items = new TileItemCollection { owner = this }; }
        public TileItemCollection Items { get; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class TileGroupCollection : Collection<TileGroup>
    {
        internal TileControl owner;
        protected override void InsertItem(int i, TileGroup g) { g.owner = owner; base.InsertItem(i, g); owner.Arrange(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); owner.Arrange(); }
        protected override void ClearItems() { base.ClearItems(); owner.Arrange(); }
        public void AddRange(TileGroup[] g) { foreach (var x in g) Add(x); }
    }
    public class TileDropDownOptions { public Color BeakColor { get; set; } }

    public class TileControl : FlowLayoutPanel
    {
        int itemSize = 120, indent = 12;
        public TileControl() { Groups = new TileGroupCollection { owner = this }; AutoScroll = true; }
        public TileGroupCollection Groups { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public TileDropDownOptions DropDownOptions { get; } = new TileDropDownOptions();
        public int ItemSize { get => itemSize; set { itemSize = value; Arrange(); } }
        public int IndentBetweenItems { get => indent; set { indent = value; Arrange(); } }
        public int MaxId { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public int WideTileWidth { get; set; }
        public bool AllowDrag { get; set; }
        public bool AnimateArrival { get; set; }
        public Orientation Orientation { get => FlowDirection == FlowDirection.TopDown ? Orientation.Vertical : Orientation.Horizontal; set { FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; WrapContents = true; } }
        public TileControlScrollMode ScrollMode { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
        /// <summary>
        /// Every group's items go into one flat flow here, with TileGroup.Visible ignored and no
        /// gap between groups, while DevExpress hides invisible groups and lays groups out apart;
        /// RowCount, ColumnCount, AllowDrag, AnimateArrival, ScrollMode and the content alignments
        /// are stored but have no effect.
        /// </summary>
        internal void Arrange()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups)
                foreach (var item in g.Items)
                {
                    if (item.button == null) { item.button = new Button { FlatStyle = FlatStyle.Flat, Margin = new Padding(indent / 2), TextAlign = ContentAlignment.MiddleCenter }; item.button.Click += (s, e) => item.PerformItemClick(); }
                    item.Changed();
                    Controls.Add(item.button);
                }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Medium, Wide }
    public class TileBar : XtraEditors.TileControl
    {
        public TileBar() { ItemSize = 40; }
    }
    public class TileBarGroup : XtraEditors.TileGroup { }
    public class TileBarItem : XtraEditors.TileItem
    {
        TileBarItemSize size;
        public new TileBarItemSize ItemSize { get => size; set { size = value; Changed(); } }
        public XtraEditors.TileDropDownOptions DropDownOptions { get; } = new XtraEditors.TileDropDownOptions();
        internal override int Width(XtraEditors.TileControl c) => size == TileBarItemSize.Wide ? (c is TileBar b && b.WideTileWidth > 0 ? b.WideTileWidth : c.ItemSize * 2) : c.ItemSize;
    }
}
