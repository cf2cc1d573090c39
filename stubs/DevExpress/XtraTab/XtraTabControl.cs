// Stand-in for DevExpress.XtraTab.XtraTabControl, XtraTabPage, XtraTabPageCollection, TabHeaderLocation
// and the page-change events: a Windows Forms TabControl shows the visible pages (PageVisible) of the
// collection; a disabled page (PageEnabled false) can't be selected; SelectedPageChanging may cancel a
// switch, SelectedPageChanged follows it. The look is stored only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public partial class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        internal XtraTabControl Owner { get; set; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        /// <summary>False takes the page's header out of the control (the page stays in TabPages).</summary>
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
        /// <summary>False keeps the page from being selected.</summary>
        public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; Enabled = value; } }
    }

    public partial class XtraTabPageCollection : List<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        /// <summary>
        /// Only Add and AddRange update the shown pages; Remove, Insert or Clear inherited from
        /// List leave the TabControl as it was. In DevExpress, removing a page also takes its
        /// header out of the control.
        /// </summary>
        public new void Add(XtraTabPage page) { page.Owner = owner; base.Add(page); owner.SyncPages(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) p.Owner = owner; base.AddRange(pages); owner.SyncPages(); }
    }

    public partial class XtraTabControl : BaseControl
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        XtraTabPage selected;
        bool syncing, loading;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(tabs);
            tabs.Selecting += OnTabsSelecting;
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing) SetSelected(tabs.SelectedTab as XtraTabPage, false); };
            Size = new System.Drawing.Size(300, 300);
        }
        public XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public int TabPageWidth { get; set; }
        public TabHeaderLocation HeaderLocation
        {
            get => (TabHeaderLocation)(int)tabs.Alignment;
            set => tabs.Alignment = (TabAlignment)(int)value;
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>The selected page; setting it raises SelectedPageChanging (may cancel) and SelectedPageChanged.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set => SetSelected(value, true);
        }
        public int SelectedTabPageIndex
        {
            get => selected == null ? -1 : TabPages.IndexOf(selected);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
        }
        void SetSelected(XtraTabPage page, bool ask)
        {
            if (page == selected) return;
            var prev = selected;
            if (ask && !loading && TabPages.Contains(page) && SelectedPageChanging != null)
            {
                var e = new TabPageChangingEventArgs(prev, page);
                SelectedPageChanging(this, e);
                if (e.Cancel) return;
            }
            selected = page;
            ShowSelected();
            if (!loading && TabPages.Contains(page)) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
        void OnTabsSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (syncing) return;
            var page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled) { e.Cancel = true; return; }
            if (SelectedPageChanging == null || page == selected) return;
            var a = new TabPageChangingEventArgs(selected, page);
            SelectedPageChanging(this, a);
            e.Cancel = a.Cancel;
        }
        void ShowSelected()
        {
            if (selected == null || !tabs.TabPages.Contains(selected) || tabs.SelectedTab == selected) return;
            syncing = true;
            try { tabs.SelectedTab = selected; }
            finally { syncing = false; }
        }
        /// <summary>Puts the visible pages in the TabControl, keeping the selection on a visible page.</summary>
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                var shown = TabPages.Where(p => p.PageVisible).ToList();
                if (!tabs.TabPages.Cast<TabPage>().SequenceEqual(shown))
                {
                    tabs.TabPages.Clear();
                    tabs.TabPages.AddRange(shown.ToArray());
                }
            }
            finally { syncing = false; }
            if (selected == null || !TabPages.Contains(selected) || !selected.PageVisible)
            {
                var next = TabPages.FirstOrDefault(p => p.PageVisible);
                if (next != selected) SetSelected(next, false);
            }
            ShowSelected();
        }
        public override void BeginInit() { base.BeginInit(); loading = true; }
        public override void EndInit()
        {
            base.EndInit();
            loading = false;
            SyncPages();
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    // The namespace callers name in a using directive without using a type from it.
    static class NamespaceHolder { }
}
