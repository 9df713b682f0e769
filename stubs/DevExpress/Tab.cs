// Stand-in for DevExpress XtraTab: XtraTabControl on a TabControl; hidden pages leave the strip, ShowTabHeader=False hides the headers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool visible = true;
        internal XtraTabControl owner;
        public XtraTabPage() { Appearance = new PageAppearance(); UseVisualStyleBackColor = true; }
        public bool PageVisible { get => visible; set { visible = value; owner?.SyncPages(); } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        /// <summary>
        /// Image is only stored in this stub and never drawn on the tab header, unlike DevExpress,
        /// which shows a page's image beside its caption.
        /// </summary>
        public Image Image { get; set; }
        /// <summary>
        /// These appearances are kept but never applied here, whereas DevExpress paints the page
        /// headers and the page client area with them.
        /// </summary>
        public PageAppearance Appearance { get; }
        public class PageAppearance
        {
            public AppearanceObject Header { get; } = new AppearanceObject();
            public AppearanceObject HeaderActive { get; } = new AppearanceObject();
            public AppearanceObject PageClient { get; } = new AppearanceObject();
        }
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        internal XtraTabControl owner;
        public new void Add(XtraTabPage p) { base.Add(p); owner.SyncPages(); }
        public void AddRange(XtraTabPage[] pages) { base.AddRange(pages); owner.SyncPages(); }
        public new void Remove(XtraTabPage p) { if (base.Remove(p)) owner.SyncPages(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean header = DefaultBoolean.Default;
        XtraTabPage last;
        bool syncing;
        public XtraTabControl() { TabPages = new XtraTabPageCollection { owner = this }; }
        public new XtraTabPageCollection TabPages { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePage { get; } = new AppearanceObject();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public DefaultBoolean ShowTabHeader
        {
            get => header;
            set
            {
                header = value;
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { base.Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; ItemSize = new Size(58, 18); }
            }
        }
        // Puts the visible pages, in order, on the underlying TabControl, adding and removing only the
        // pages that differ. Nothing is selected while pages leave: Mono reads the selected page by its
        // old index while a page is removed.
        internal void SyncPages()
        {
            var sel = SelectedTabPage;
            var want = TabPages.Where(p => p.PageVisible).ToList();
            foreach (var p in TabPages) p.owner = this;
            var gone = base.TabPages.Cast<TabPage>().Except(want).ToList();
            syncing = true;
            try
            {
                if (gone.Count > 0) base.SelectedIndex = -1;
                foreach (var p in gone) base.TabPages.Remove(p);
                for (int i = 0; i < want.Count; i++)
                    if (base.TabPages.IndexOf(want[i]) != i) base.TabPages.Insert(i, want[i]);
                base.SelectedTab = want.Contains(sel) ? sel : want.FirstOrDefault();
            }
            finally { syncing = false; }
            Changed();
        }
        public XtraTabPage SelectedTabPage
        {
            get => base.SelectedTab as XtraTabPage;
            set { if (value != null && !base.TabPages.Contains(value) && TabPages.Contains(value)) return; base.SelectedTab = value; Changed(); }
        }
        public int SelectedTabPageIndex { get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || SelectedPageChanging == null) return;
            var a = new TabPageChangingEventArgs(last, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (!syncing) Changed(); }
        void Changed()
        {
            var now = SelectedTabPage;
            if (now == last) return;
            var prev = last; last = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
        /// <summary>
        /// BeginInit does nothing in this stub, while DevExpress holds back layout and updates
        /// until EndInit; here only EndInit acts, by syncing the visible pages.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => SyncPages();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prev, XtraTabPage page) : base(prev, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}
