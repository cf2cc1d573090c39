// Stand-in for DevExpress.XtraBars.BarItemLink, BarButtonItemLink, BarSubItemLink, BarItemLinkCollection,
// LinkPersistInfo and LinksInfo: where an item is shown (a bar, a menu, a ribbon group, a status bar),
// with its group separator, visibility and the paint style or width set on the link itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>What holds a list of links: told when the list changes, so it can show it again.</summary>
    internal interface ILinksOwner
    {
        BarItemLinkCollection ItemLinks { get; }
        BarManager LinksManager { get; }
        void OnLinksChanged();
    }

    public partial class BarItemLink
    {
        bool beginGroup, visible = true;
        internal BarItemLink(BarItem item, object owner) { Item = item; Owner = owner; }
        public BarItem Item { get; }
        internal object Owner { get; }
        public string DisplayCaption => Item.Caption;
        internal bool BeginGroup { get => beginGroup; set { beginGroup = value; Changed(); } }
        internal bool Visible { get => visible; set { visible = value; Changed(); } }
        internal BarLinkUserDefines UserDefine { get; set; }
        internal BarItemPaintStyle UserPaintStyle { get; set; }
        internal int UserWidth { get; set; }
        internal BarManager Manager => Item.Manager ?? (Owner as ILinksOwner)?.LinksManager;
        internal ToolStripItem View { get; set; }
        public Rectangle Bounds => View?.Bounds ?? Rectangle.Empty;
        public bool IsVertical => View?.Owner is ToolStrip ts && (ts.LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow || ts is ToolStripDropDown);
        public Point LinkPointToScreen(Point p) => View?.Owner?.PointToScreen(p) ?? p;
        void Changed() => (Owner as ILinksOwner)?.OnLinksChanged();
    }
    public partial class BarButtonItemLink : BarItemLink { internal BarButtonItemLink(BarItem item, object owner) : base(item, owner) { } }
    public partial class BarSubItemLink : BarItemLink
    {
        internal BarSubItemLink(BarItem item, object owner) : base(item, owner) { }
        /// <summary>Opens the sub menu of this link.</summary>
        public void OpenMenu() => (View as ToolStripDropDownItem)?.ShowDropDown();
    }

    public partial class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        readonly ILinksOwner owner;
        internal BarItemLinkCollection(ILinksOwner owner) { this.owner = owner; }
        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public BarItemLink Add(BarItem item) => Insert(list.Count, item);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible)
        { var l = Add(item, beginGroup); l.Visible = visible; return l; }
        public BarItemLink Insert(int index, BarItem item)
        {
            var link = item is BarSubItem ? new BarSubItemLink(item, owner) : item is BarButtonItem ? new BarButtonItemLink(item, owner) : new BarItemLink(item, owner);
            list.Insert(index, link);
            item.AddLink(link);
            owner.OnLinksChanged();
            return link;
        }
        internal void Remove(BarItemLink link) { if (list.Remove(link)) { link.Item.RemoveLink(link); owner.OnLinksChanged(); } }
        public void RemoveAt(int index) => Remove(list[index]);
        public void Clear() { foreach (var l in list) l.Item.RemoveLink(l); list.Clear(); owner.OnLinksChanged(); }
        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();

        /// <summary>The ToolStrip items of the visible links, separators where a group begins.</summary>
        internal List<ToolStripItem> CreateViews(bool inMenu)
        {
            var result = new List<ToolStripItem>();
            foreach (var link in list)
            {
                if (link.BeginGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                foreach (var v in link.Item.CreateViews(link, inMenu)) { link.View = v; result.Add(v); }
            }
            return result;
        }
    }

    /// <summary>A link as the designer writes it: the item, its group separator and what the link sets itself.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(userDefine, item, keyTip, beginGroup, mostRecentlyUsed, visible, width, null, BarItemPaintStyle.Standard) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
        {
            UserDefine = userDefine; Item = item; BeginGroup = beginGroup; Visible = visible; Width = width; PaintStyle = paintStyle;
        }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal bool Visible { get; }
        internal BarLinkUserDefines UserDefine { get; }
        internal BarItemPaintStyle PaintStyle { get; }
        internal int Width { get; }
    }

    /// <summary>The designer's link list: the library makes its links when the manager is loaded with its
    /// form, so an info added before the form is created becomes a link of the owner (at once), and one added
    /// later stays in the list only.</summary>
    public partial class LinksInfo : List<LinkPersistInfo>
    {
        readonly ILinksOwner owner;
        internal LinksInfo(ILinksOwner owner) { this.owner = owner; }
        public new int Add(LinkPersistInfo info)
        {
            base.Add(info);
            if (info?.Item == null || owner.LinksManager?.Form?.IsHandleCreated == true) return Count - 1;
            var link = owner.ItemLinks.Add(info.Item, info.BeginGroup);
            link.Visible = info.Visible;
            link.UserDefine = info.UserDefine; link.UserPaintStyle = info.PaintStyle; link.UserWidth = info.Width;
            return Count - 1;
        }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
    }
}
