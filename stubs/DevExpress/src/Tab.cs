// Stand-in for DevExpress XtraTab (XtraTabControl / XtraTabPage on the Windows Forms TabControl) and
// XtraTabbedMdi (XtraTabbedMdiManager: the MDI children of MdiParent shown maximized, with a tab
// strip to switch between and close them). Skins and painting are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InTabControlHeader }
    public enum TabHeaderLocation { Top, Left, Right, Bottom }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        /// <summary>A hidden page keeps its place but is taken off the tab strip.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                (TabControl as XtraTabControl)?.ShowPage(this, value);
            }
        }
        private bool pageVisible = true;
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        internal XtraTabControl TabControl { get; set; }
        /// <summary>The icon beside the tooltip; the Windows Forms tooltip of a tab shows none.</summary>
        public DevExpress.Utils.ToolTipIconType TooltipIconType { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private XtraTabPage current;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;

        public XtraTabControl()
        {
            ControlAdded += (s, e) => { if (e.Control is XtraTabPage p) { p.TabControl = this; if (!allPages.Contains(p)) allPages.Add(p); } };
            ControlRemoved += (s, e) => { if (e.Control is XtraTabPage p && p.PageVisible) allPages.Remove(p); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get { return (TabHeaderLocation)Alignment; } set { Alignment = (TabAlignment)value; } }
        public DefaultBoolean ShowTabHeader { get; set; }
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { if (value != null) SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging == null || e.Action != TabControlAction.Selecting) return;
            TabPageChangingEventArgs ce = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, ce);
            e.Cancel = ce.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = current;
            current = SelectedTab as XtraTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }
        internal void ShowPage(XtraTabPage page, bool show)
        {
            if (!show) { TabPages.Remove(page); return; }
            int index = 0;
            foreach (XtraTabPage p in allPages) { if (p == page) break; if (p.PageVisible && TabPages.Contains(p)) index++; }
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text { get { return MdiChild.Text; } set { MdiChild.Text = value; } }
        public Image Image { get; set; }
    }

    public class XtraMdiTabPageCollection : CollectionBase
    {
        public XtraMdiTabPage this[int index] { get { return (XtraMdiTabPage)List[index]; } }
        public XtraMdiTabPage this[Form child] { get { foreach (XtraMdiTabPage p in List) if (p.MdiChild == child) return p; return null; } }
        internal void Add(XtraMdiTabPage page) { List.Add(page); }
        internal void Remove(XtraMdiTabPage page) { List.Remove(page); }
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);
    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }

    /// <summary>
    /// Shows the MDI children of MdiParent maximized, with a tab per shown child on a strip above
    /// them. Clicking a tab activates its child; a middle click or double click closes it.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        // One pixel under the tabs is left to the selected page: Mono does not move a page of no
        // height, which kept the size it was first given and covered the tabs with an old picture.
        private readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 25 };
        private bool syncing;
        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;

        public XtraTabbedMdiManager() { Init(); }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); Init(); }
        private void Init()
        {
            strip.Visible = false;
            strip.SelectedIndexChanged += (s, e) =>
            {
                if (syncing) return;
                (strip.SelectedTab?.Tag as XtraMdiTabPage)?.MdiChild.Activate();
            };
            MouseEventHandler close = (s, e) =>
            {
                for (int i = 0; i < strip.TabCount; i++)
                    if (strip.GetTabRect(i).Contains(e.Location) && (e.Button == MouseButtons.Middle || e.Clicks == 2))
                        (strip.TabPages[i].Tag as XtraMdiTabPage)?.MdiChild.Close();
            };
            strip.MouseUp += (s, e) => { if (e.Button == MouseButtons.Middle) close(s, e); };
            strip.MouseDoubleClick += close;
        }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraTab.PageAppearance AppearancePage { get; } = new XtraTab.PageAppearance();
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public XtraMdiTabPage SelectedPage
        {
            get { Form active = mdiParent?.ActiveMdiChild; return active == null ? null : Pages[active]; }
            set { value?.MdiChild.Activate(); }
        }
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) { mdiParent.MdiChildActivate -= Parent_MdiChildActivate; mdiParent.Controls.Remove(strip); }
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += Parent_MdiChildActivate;
                value.Controls.Add(strip);
                PlaceStrip();
            }
        }
        /// <summary>Docks the tab strip just above the MDI area, under the ribbon and other bars.</summary>
        private void PlaceStrip()
        {
            // Docking runs from the last control to the first: the MDI area goes first in the
            // list (docked last, filling what is left) and the strip right after it.
            mdiParent.Controls.SetChildIndex(strip, 0);
            MdiClient client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null) mdiParent.Controls.SetChildIndex(client, 0);
        }

        private void Parent_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            PlaceStrip();
            syncing = true;
            try
            {
                if (child != null && Pages[child] == null)
                {
                    XtraMdiTabPage page = new XtraMdiTabPage(child);
                    Pages.Add(page);
                    TabPage tab = new TabPage(child.Text) { Tag = page };
                    strip.TabPages.Add(tab);
                    child.TextChanged += (s, a) => tab.Text = child.Text;
                    Action drop = () =>
                    {
                        if (!strip.TabPages.Contains(tab)) return;
                        Pages.Remove(page);
                        strip.TabPages.Remove(tab);
                        strip.Visible = strip.TabCount > 0;
                        PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
                        if (strip.TabCount == 0) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                    };
                    child.FormClosed += (s, a) => drop();
                    // A child whose Close only hides it has no page until it is shown again (Mono
                    // raises no VisibleChanged when a maximized MDI child hides). Mono maximizes a
                    // child shown later only beside a visible maximized child or when the strip
                    // appears and resizes the MDI area, and the child left in front of the hidden
                    // one is restored to its own size and not activated: it is activated here.
                    child.FormClosing += (s, a) => { if (!child.Visible) { drop(); Parent_MdiChildActivate(child, a); } };
                    child.VisibleChanged += (s, a) => { if (child.Visible && !strip.TabPages.Contains(tab)) { Pages.Add(page); strip.TabPages.Add(tab); } };
                    PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
                }
                if (child != null) child.WindowState = FormWindowState.Maximized;
                foreach (TabPage tab in strip.TabPages) if ((tab.Tag as XtraMdiTabPage)?.MdiChild == child) strip.SelectedTab = tab;
                strip.Visible = strip.TabCount > 0;
            }
            finally { syncing = false; }
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
