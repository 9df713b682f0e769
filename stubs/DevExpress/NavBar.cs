// Stand-in for DevExpress XtraNavBar: each visible group shows a caption and its links; clicking a link raises LinkClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarImageOptions { public Image SmallImage { get; set; } public Image LargeImage { get; set; } }

    public class NavBarItem : Component
    {
        string caption; bool visible = true, enabled = true;
        internal NavBarControl owner;
        public NavBarItem() { }
        public NavBarItem(string caption) { this.caption = caption; }
        public string Caption { get => caption; set { caption = value; owner?.Arrange(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public bool Visible { get => visible; set { visible = value; owner?.Arrange(); } }
        public bool Enabled { get => enabled; set { enabled = value; owner?.Arrange(); } }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public Image SmallImage { get => ImageOptions.SmallImage; set => ImageOptions.SmallImage = value; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void Raise(NavBarItemLink l) { if (enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible => Item.Visible;
        public void PerformClick() => Item.Raise(this);
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
        public int Index => Link.Group?.ItemLinks.IndexOf(Link) ?? -1;
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        internal NavBarGroup group;
        protected override void InsertItem(int i, NavBarItemLink l) { l.Group = group; base.InsertItem(i, l); group.owner?.Arrange(); }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
    }

    public class NavBarGroup : Component
    {
        string caption; bool visible = true, expanded;
        internal NavBarControl owner;
        public NavBarGroup() { ItemLinks = new NavLinkCollection { group = this }; }
        public NavBarGroup(string caption) : this() { this.caption = caption; }
        public string Caption { get => caption; set { caption = value; owner?.Arrange(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; owner?.Arrange(); } }
        public bool Expanded { get => expanded; set { expanded = value; owner?.Arrange(); } }
        public NavLinkCollection ItemLinks { get; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        internal NavBarControl owner;
        protected override void InsertItem(int i, NavBarGroup g) { g.owner = owner; base.InsertItem(i, g); owner.Arrange(); }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
    }
    public class NavItemCollection : Collection<NavBarItem>
    {
        internal NavBarControl owner;
        protected override void InsertItem(int i, NavBarItem it) { it.owner = owner; base.InsertItem(i, it); }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
    }
    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        int init;
        public NavBarControl()
        {
            Groups = new NavGroupCollection { owner = this };
            Items = new NavItemCollection { owner = this };
            FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true;
        }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event NavBarLinkEventHandler LinkClicked;
        public void BeginInit() => init++;
        public void EndInit() { init--; Arrange(); }
        internal void Arrange()
        {
            if (init > 0) return;
            SuspendLayout();
            Controls.Clear();
            int w = Math.Max(50, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6);
            foreach (var g in Groups.Where(x => x.Visible))
            {
                var head = new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), Width = w, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
                Controls.Add(head);
                foreach (var l in g.ItemLinks.Where(x => x.Item.Visible))
                {
                    var ll = new LinkLabel { Text = l.Item.Caption, Width = w, Height = 20, Enabled = l.Item.Enabled, Image = l.Item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(18, 0, 0, 0) };
                    ll.LinkClicked += (s, e) => { l.Item.Raise(l); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l)); };
                    Controls.Add(ll);
                }
            }
            ResumeLayout();
        }
    }
}
