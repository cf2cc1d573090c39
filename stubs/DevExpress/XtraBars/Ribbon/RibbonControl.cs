// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl, RibbonBarManager, RibbonPage, RibbonPageGroup,
// RibbonQuickAccessToolbar, RibbonStatusBar, RibbonForm and the ribbon enums: the ribbon is shown as
// tabs of pages, each page a row of groups, each group a ToolStrip of its links with its caption below;
// the quick access toolbar is a strip above them; the application button (a first tab) opens the
// backstage view set as ApplicationButtonDropDownControl. The status bar is a StatusStrip. Styles are
// stored only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, OfficeUniversal, TabletOffice, Office }

    /// <summary>The manager behind a ribbon: holds its items and raises the ribbon's ItemClick.</summary>
    public partial class RibbonBarManager : BarManager
    {
        public RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
    }

    public partial class CustomBaseRibbonControl : Control { }

    public partial class RibbonControl : CustomBaseRibbonControl, ISupportInitialize, IDXMenuManager
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly TabPage appTab = new TabPage();
        readonly ToolStrip quickAccess = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        int initCount;
        bool building;
        TabPage lastTab;
        RibbonPage selectedPage;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Manager.ItemClick += (s, e) => ItemClick?.Invoke(this, e);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            ExpandCollapseItem = new BarButtonItem { Manager = Manager, Visibility = BarItemVisibility.Never };
            Dock = DockStyle.Top;
            Height = 116;
            Controls.Add(tabs);
            Controls.Add(quickAccess);
            tabs.SelectedIndexChanged += (s, e) => OnTabChanged();
        }
        public RibbonBarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public BarManagerCategoryCollection Categories => Manager.Categories;
        public RepositoryItemCollection RepositoryItems => Manager.RepositoryItems;
        public int MaxItemId { get => Manager.MaxItemId; set => Manager.MaxItemId = value; }
        public object Images { get => Manager.Images; set => Manager.Images = value; }
        public BarAndDockingController Controller { get => Manager.Controller; set => Manager.Controller = value; }
        public RibbonPageCollection Pages { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public RibbonStatusBar StatusBar { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        /// <summary>
        /// ToolbarLocation only honors Hidden. Above, Below and Default all put the strip above the
        /// page tabs. No customize item is shown, whatever ShowToolbarCustomizeItem or
        /// Toolbar.ShowCustomizeItem say. DevExpress differs: it places a Below toolbar under the
        /// ribbon and gives the toolbar a customize drop-down.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        /// <summary>
        /// ShowPageHeadersMode is stored only, so the page tabs always show. In DevExpress, Hide
        /// removes the page headers.
        /// </summary>
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// ShowExpandCollapseButton and AllowMinimizeRibbon are stored only, and ExpandCollapseItem
        /// is never shown, so the ribbon here cannot be minimized. In DevExpress the user can
        /// collapse the ribbon down to its page tabs.
        /// </summary>
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;
        public bool ShowGroupCaption { get; set; } = true;
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AutoSizeItems { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        internal bool IsLoading => initCount > 0;
        public event ItemClickEventHandler ItemClick;
        public event EventHandler BeforeApplicationButtonContentControlShow;

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set { selectedPage = value; var tp = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value); if (tp != null) tabs.SelectedTab = tp; }
        }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; UpdatePages(); }
        protected virtual ViewInfo.RibbonViewInfo CreateViewInfo() => new ViewInfo.RibbonViewInfo(this);
        protected void ActivateKeyboardNavigation() => Focus();

        /// <summary>Opens the backstage view set as ApplicationButtonDropDownControl.</summary>
        public void ShowApplicationButtonContentControl()
        {
            BeforeApplicationButtonContentControlShow?.Invoke(this, EventArgs.Empty);
            (ApplicationButtonDropDownControl as BackstageViewControl)?.ShowBackstage();
            (ApplicationButtonDropDownControl as PopupMenu)?.ShowPopup(PointToScreen(new Point(0, tabs.ItemSize.Height)));
        }
        public void HideApplicationButtonContentControl() => (ApplicationButtonDropDownControl as BackstageViewControl)?.HideBackstage();

        /// <summary>Shows the visible pages as tabs again (the application button as the first tab).</summary>
        internal void UpdatePages()
        {
            if (IsLoading) return;
            building = true;
            tabs.SuspendLayout();
            var keep = selectedPage;
            foreach (var tp in tabs.TabPages.Cast<TabPage>().Where(t => t != appTab).ToArray()) tp.Dispose();
            tabs.TabPages.Clear();
            if (ApplicationButtonDropDownControl != null && ShowApplicationButton != DefaultBoolean.False) { appTab.Text = ApplicationButtonText ?? "File"; tabs.TabPages.Add(appTab); }
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tp = new TabPage(page.Text) { Tag = page };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var g in page.Groups.Where(g => g.Visible)) flow.Controls.Add(g.CreateView(ShowGroupCaption));
                tp.Controls.Add(flow);
                tabs.TabPages.Add(tp);
            }
            tabs.ResumeLayout();
            foreach (var old in quickAccess.Items.Cast<ToolStripItem>().ToArray()) old.Dispose();
            quickAccess.Items.AddRange(Toolbar.ItemLinks.CreateViews(false).ToArray());
            bool showQuickAccess = ToolbarLocation != RibbonQuickAccessToolbarLocation.Hidden && quickAccess.Items.Count > 0;
            quickAccess.Visible = showQuickAccess;
            Height = 116 + (showQuickAccess ? quickAccess.PreferredSize.Height : 0);
            building = false;
            SelectedPage = keep != null && keep.Visible ? keep : Pages.FirstOrDefault(p => p.Visible);
            lastTab = tabs.SelectedTab;
        }

        void OnTabChanged()
        {
            if (building) return;
            if (tabs.SelectedTab == appTab)
            {
                tabs.SelectedTab = lastTab;
                ShowApplicationButtonContentControl();
                return;
            }
            lastTab = tabs.SelectedTab;
            selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
        }
    }

    /// <summary>The quick access toolbar: its links shown in a strip above the page tabs.</summary>
    public partial class RibbonQuickAccessToolbar : ILinksOwner
    {
        readonly RibbonControl ribbon;
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { this.ribbon = ribbon; ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; } = true;
        BarManager ILinksOwner.LinksManager => ribbon.Manager;
        void ILinksOwner.OnLinksChanged() => ribbon.UpdatePages();
    }

    public partial class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(RibbonPage page) { base.Add(page); page.Ribbon = ribbon; ribbon.UpdatePages(); }
        public new void AddRange(IEnumerable<RibbonPage> pages) { foreach (var p in pages) { base.Add(p); p.Ribbon = ribbon; } ribbon.UpdatePages(); }
    }

    public partial class RibbonPage : Component
    {
        bool visible = true;
        string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        internal void Changed() => Ribbon?.UpdatePages();
    }

    public partial class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup g) { base.Add(g); g.Page = page; page.Changed(); }
        public new void AddRange(IEnumerable<RibbonPageGroup> groups) { foreach (var g in groups) { base.Add(g); g.Page = page; } page.Changed(); }
    }

    /// <summary>A group of links on a ribbon page, with its caption below.</summary>
    public partial class RibbonPageGroup : Component, ILinksOwner
    {
        bool visible = true;
        string text = "";
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        internal RibbonPage Page { get; set; }
        public RibbonControl Ribbon => Page?.Ribbon;
        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Page?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Changed(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        /// <summary>
        /// State, ShowCaptionButton, CaptionButtonVisible and AllowTextClipping are stored only. A
        /// group here never collapses and never shows a caption button. In DevExpress, a group in
        /// Auto state collapses to a single drop-down button when the ribbon is too narrow, and can
        /// show a caption button beside its caption.
        /// </summary>
        public RibbonPageGroupState State { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        BarManager ILinksOwner.LinksManager => Ribbon?.Manager;
        void ILinksOwner.OnLinksChanged() => Page?.Changed();

        internal Control CreateView(bool showCaption)
        {
            var panel = new Panel { Height = 82, Margin = new Padding(2) };
            var strip = new ToolStrip { AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
            strip.Items.AddRange(ItemLinks.CreateViews(false).ToArray());
            panel.Controls.Add(strip);
            if (showCaption)
            {
                var caption = new Label { Text = text, Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 16 };
                panel.Controls.Add(caption);
            }
            panel.Width = Math.Max(strip.PreferredSize.Width + 4, 60);
            return panel;
        }
    }

    /// <summary>The ribbon's status bar: its links in a StatusStrip.</summary>
    public partial class RibbonStatusBar : Control, ILinksOwner
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(strip);
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        BarManager ILinksOwner.LinksManager => Ribbon?.Manager;
        void ILinksOwner.OnLinksChanged()
        {
            foreach (var old in strip.Items.Cast<ToolStripItem>().ToArray()) old.Dispose();
            strip.Items.AddRange(ItemLinks.CreateViews(false).ToArray());
        }
    }

    public partial class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// AllowFormGlass is stored only and the form keeps a standard title bar. A DevExpress
        /// RibbonForm draws the ribbon's caption area, including an Above quick access toolbar, in
        /// its own title bar.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }
    }
}
