// Stand-in for DevExpress XtraBars and XtraBars.Ribbon: the ribbon is shown as tabs (one per
// RibbonPage) holding one tool strip per RibbonPageGroup; each visible bar item is a button that
// raises ItemClick. The application menu is a drop-down button, the status bar a StatusStrip.
// Skins, galleries, customization and designer support are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates the bar and ribbon classes with WinForms controls. BarItem, RibbonPageGroup,
    /// RibbonPage and their collections pass a Changed event upward. A change to an item's caption,
    /// state or glyph updates only its own tool strip button. Adding or removing links, groups or
    /// pages, or changing a page's or group's text or visibility, marks RibbonControl dirty, and it
    /// rebuilds all tabs on a later message loop turn once its handle exists and it is outside
    /// BeginInit/EndInit. A click on a ribbon button calls the item's OnClick, which raises the
    /// item's ItemClick, and then raises the ribbon's ItemClick; status bar buttons raise only the
    /// item's event.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>A command of a bar or ribbon; Changed lets the shown buttons follow its state.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph, largeGlyph;
        public event ItemClickEventHandler ItemClick;
        internal event EventHandler Changed;

        public BarItem() { }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>
        /// No tool tip shows the hint in this stub, unlike DevExpress, which shows it when the
        /// pointer rests on the item.
        /// </summary>
        public string Hint { get; set; }
        public string Description { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        /// <summary>Shown or not; the same as Visibility Always / Never.</summary>
        public bool Visible { get { return IsShown; } set { Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; } }
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.All;
        /// <summary>
        /// Only stored: pressing these keys does nothing in this stub, while DevExpress raises the
        /// item's ItemClick for its shortcut.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; OnChanged(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; OnChanged(); } }
        public bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }
        public void PerformClick() { OnClick(null); }
        protected internal virtual void OnClick(BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>
        /// Only stored: a click never flips Down here, whereas in DevExpress a button with the
        /// Check style toggles Down when it is clicked.
        /// </summary>
        public bool Down { get; set; }
    }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
    }

    public class BarLinkContainerItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
    }
    public class BarSubItem : BarLinkContainerItem { }
    public class BarButtonGroup : BarLinkContainerItem { }
    public class BarMdiChildrenListItem : BarItem { }
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }
    /// <summary>The items of a gallery; not shown.</summary>
    public class RibbonGallery
    {
        /// <summary>
        /// Never raised in this stub, since no gallery items are shown; DevExpress raises it when a
        /// gallery item is clicked.
        /// </summary>
        public event GalleryItemClickEventHandler ItemClick;
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
    }

    public class BarItemLinkCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            List.Add(link);
            return link;
        }
        public BarItemLink Add(BarItem item, string caption) { return Add(item, false); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// The userDefine and caption arguments are dropped, so the link keeps its item's caption;
        /// in DevExpress a Caption user define gives the link its own text.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption) : this(item, false) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }
    public class LinkPersistInfoCollection : CollectionBase
    {
        public void AddRange(LinkPersistInfo[] items) { foreach (LinkPersistInfo i in items) List.Add(i); }
    }

    public class BarItems : CollectionBase
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public BarItem this[string name] { get { foreach (BarItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
    }

    /// <summary>Holds the bar items of a form and raises ItemClick for any of them.</summary>
    public class BarManager : Component
    {
        public event ItemClickEventHandler ItemClick;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public BarItems Items { get; } = new BarItems();
        public System.Windows.Forms.Control Form { get; set; }
        public int MaxItemId { get; set; }
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
    }

    /// <summary>Shows a list of links as tool strip items and keeps them in step with the items.</summary>
    internal static class LinkStrip
    {
        public static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool large, Action<BarItem, BarItemLink> click)
        {
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem shown;
                if (item is BarLinkContainerItem container)
                {
                    ToolStripDropDownButton drop = new ToolStripDropDownButton(item.Caption);
                    Fill(drop.DropDownItems, container.ItemLinks, false, click);
                    foreach (LinkPersistInfo info in container.LinksPersistInfo)
                    {
                        BarItem sub = info.Item;
                        ToolStripItem si = drop.DropDownItems.Add(sub.Caption, sub.Glyph);
                        si.Click += (s, e) => click(sub, null);
                    }
                    shown = drop;
                }
                else if (item is BarStaticItem) shown = new ToolStripLabel(item.Caption);
                else shown = new ToolStripButton(item.Caption);
                Image image = large ? item.LargeGlyph ?? item.Glyph : item.Glyph ?? item.LargeGlyph;
                shown.Image = image;
                shown.TextImageRelation = large && (item.RibbonStyle & RibbonItemStyles.Large) != 0 ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                shown.ImageScaling = ToolStripItemImageScaling.None;
                if (!(item is BarLinkContainerItem)) shown.Click += (s, e) => click(item, link);
                EventHandler update = (s, e) =>
                {
                    shown.Text = item.Caption;
                    shown.Enabled = item.Enabled;
                    shown.Visible = item.IsShown && link.Visible;
                    shown.Image = large ? item.LargeGlyph ?? item.Glyph : item.Glyph ?? item.LargeGlyph;
                };
                item.Changed += update;
                shown.Disposed += (s, e) => item.Changed -= update;
                update(null, null);
                target.Add(shown);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItem Item { get; set; }
    }
    public class GalleryItem
    {
        public string Caption { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        private string text = "";
        private bool visible = true;
        internal event EventHandler Changed;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Changed?.Invoke(this, e); }
        public RibbonPageGroup(string text) : this() { this.text = text; }
        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowMinimize { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }
        public int Add(RibbonPageGroup group) { return List.Add(group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;
        internal event EventHandler Changed;
        public RibbonPage() { Groups.Changed += (s, e) => Changed?.Invoke(this, e); }
        public RibbonPage(string text) : this() { this.text = text; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image Image { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }
        public int Add(RibbonPage page) { return List.Add(page); }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }
        public int IndexOf(RibbonPage page) { return List.IndexOf(page); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonBarItems : BarItems { }

    /// <summary>The application button's menu: its links shown in a drop-down.</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowRightPane { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// The ribbon: a tab per visible RibbonPage, a tool strip per visible group, a button per
    /// visible item. Shown items follow later changes of captions, visibility and pages.
    /// </summary>
    public class RibbonControl : System.Windows.Forms.Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStrip appStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private RibbonPage selectedPage;
        private bool building, dirty = true;
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 140;
            Controls.Add(tabs);
            Controls.Add(appStrip);
            appStrip.Visible = false;
            Pages.Changed += (s, e) => Rebuild();
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (building) return;
                selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            };
        }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonStatusBar StatusBar { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ShowPageHeadersMode { get; set; }
        /// <summary>
        /// Only stored: the ribbon stays expanded here, while a minimized DevExpress ribbon shows
        /// only its page headers until one is clicked.
        /// </summary>
        public bool Minimized { get; set; }
        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.Cast<RibbonPage>().FirstOrDefault(p => p.Visible); }
            set
            {
                selectedPage = value;
                foreach (TabPage tp in tabs.TabPages) if (tp.Tag == value) tabs.SelectedTab = tp;
            }
        }

        private void Rebuild()
        {
            dirty = true;
            if (IsHandleCreated && !building) BeginInvoke(new MethodInvoker(Build));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }

        private void Build()
        {
            if (!dirty) return;
            dirty = false;
            building = true;
            RibbonPage keep = selectedPage;
            foreach (TabPage tp in tabs.TabPages) tp.Dispose();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                TabPage tp = new TabPage(page.Text) { Tag = page };
                FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible) continue;
                    GroupBox box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(2), Margin = new Padding(2) };
                    ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, Location = new Point(3, 16), LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, CanOverflow = false, BackColor = Color.Transparent };
                    LinkStrip.Fill(strip.Items, group.ItemLinks, true, Click);
                    box.Controls.Add(strip);
                    flow.Controls.Add(box);
                }
                tp.Controls.Add(flow);
                tabs.TabPages.Add(tp);
            }
            ApplicationMenu menu = ApplicationButtonDropDownControl as ApplicationMenu;
            appStrip.Items.Clear();
            if (menu != null)
            {
                ToolStripDropDownButton app = new ToolStripDropDownButton(string.IsNullOrEmpty(ApplicationButtonText) ? "☰" : ApplicationButtonText, ApplicationIcon);
                LinkStrip.Fill(app.DropDownItems, menu.ItemLinks, false, Click);
                appStrip.Items.Add(app);
            }
            appStrip.Visible = menu != null;
            building = false;
            if (keep != null) SelectedPage = keep;
        }
        private void Click(BarItem item, BarItemLink link)
        {
            item.OnClick(link);
            ItemClick?.Invoke(this, new ItemClickEventArgs(item, link));
        }
        public void BeginInit() { building = true; }
        public void EndInit() { building = false; Rebuild(); }
    }

    /// <summary>The status bar under the window: its links on a StatusStrip.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks.Changed += (s, e) => { Items.Clear(); LinkStrip.Fill(Items, ItemLinks, false, (i, l) => i.OnClick(l)); }; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraEditors.XtraForm
    {
        /// <summary>Whether the window shows its maximize box; applied when the window is made.</summary>
        public virtual bool MaximizedBox { get { return MaximizeBox; } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); MaximizeBox = MaximizedBox; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Frames { internal class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Helpers
{
    /// <summary>Skins are not rebuilt: the gallery stays empty.</summary>
    public static class SkinHelper
    {
        /// <summary>
        /// Empty, so the gallery gets no skin items; DevExpress fills it with the available skins.
        /// </summary>
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool useDefaultCustomSkins) { }
    }
}
