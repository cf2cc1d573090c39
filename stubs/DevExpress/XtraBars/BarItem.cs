// Stand-in for DevExpress.XtraBars.BarItem, BarItemImageOptions, BarShortcut, ItemClickEventArgs and the
// item enums: a command with caption, image, visibility and state. Each link of an item is shown as a
// ToolStrip item (in a bar, ribbon group or menu); a click raises ItemClick on the item and its manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, Caption = 2, Glyph = 4, Width = 8, KeyTip = 16 }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemEventFireMode { Default, Immediate, Postponed }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        internal Keys Key { get; }
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public class BarItemImageOptions
    {
        Image image, largeImage;
        internal event EventHandler Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int ImageIndex { get; set; } = -1;
        public int DisabledImageIndex { get; set; } = -1;
    }

    /// <summary>An item's look per state: stored only.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
    }

    public partial class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        SuperToolTip superTip;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarItem() { ImageOptions.Changed += (s, e) => Refresh(); }
        public string Caption { get => caption; set { caption = value ?? ""; Refresh(); } }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Refresh(); } }
        public object Tag { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Refresh(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// Here ItemShortcut only supplies the text shown beside a menu item. Unlike in DevExpress,
        /// pressing the keys does not invoke the item or raise ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManager Manager { get; set; }
        /// <summary>
        /// DevExpress draws items with Appearance, ItemAppearance and ItemInMenuAppearance. This
        /// stub only stores them, and UpdateView never reads them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        /// <summary>
        /// DevExpress shows the image at this index while the item is disabled. This stub stores
        /// the index but never reads it.
        /// </summary>
        public int ImageIndexDisabled { get => ImageOptions.DisabledImageIndex; set => ImageOptions.DisabledImageIndex = value; }
        public string ShortcutKeyDisplayString { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        /// <summary>
        /// AllowHtmlText, Alignment and Width are kept but ignored here. Tags in a caption show as
        /// plain text, a right-aligned link is not moved, and the ToolStrip item sizes itself.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int Width { get; set; }
        /// <summary>The links that show this item.</summary>
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        protected internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            // Both events fire from the ToolStrip item's Click, ItemPress first. In DevExpress,
            // ItemPress fires when the item is pressed, before it is released and clicked.
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            (Manager ?? link?.Manager)?.RaiseItemClick(e);
        }

        internal bool ShownAtRuntime => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>The ToolStrip items that show one link; inMenu for a drop-down menu.</summary>
        internal virtual IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripItem v = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            v.Click += (s, e) => OnClick(link);
            yield return Track(v, link);
        }

        protected ToolStripItem Track(ToolStripItem v, BarItemLink link)
        {
            v.Tag = link;
            views.Add(v);
            v.Disposed += (s, e) => views.Remove(v);
            UpdateView(v, link);
            return v;
        }

        /// <summary>Shows caption, image, state and tooltip on every view of the item.</summary>
        public void Refresh() { foreach (var v in views.ToArray()) UpdateView(v, v.Tag as BarItemLink); }

        internal virtual void UpdateView(ToolStripItem v, BarItemLink link)
        {
            var style = link != null && link.UserDefine.HasFlag(BarLinkUserDefines.PaintStyle) ? link.UserPaintStyle : PaintStyle;
            bool menu = v.OwnerItem != null || v is ToolStripMenuItem;
            Image img = ImageOptions.Image ?? GetListImage(ImageOptions.ImageIndex);
            if (RibbonStyle.HasFlag(RibbonItemStyles.Large) && link?.Owner is RibbonPageGroup)
            {
                img = ImageOptions.LargeImage ?? img;
                v.TextImageRelation = TextImageRelation.ImageAboveText;
                v.ImageAlign = ContentAlignment.TopCenter;
                v.TextAlign = ContentAlignment.BottomCenter;
            }
            v.Text = caption;
            v.Image = img;
            // A toolbar shows the image alone (Standard) or the caption alone (Caption); menus and ribbon groups show both.
            bool withText = menu || style == BarItemPaintStyle.CaptionGlyph || link?.Owner is RibbonPageGroup && RibbonStyle != RibbonItemStyles.SmallWithoutText;
            v.DisplayStyle = img == null || style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text
                : withText ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            v.Enabled = enabled;
            v.Visible = ShownAtRuntime && (link == null || link.Visible);
            v.ToolTipText = !string.IsNullOrEmpty(Hint) ? Hint : superTip?.GetText() ?? (v.DisplayStyle == ToolStripItemDisplayStyle.Image ? caption : null);
            if (v is ToolStripMenuItem mi) mi.ShortcutKeyDisplayString = ShortcutKeyDisplayString ?? ItemShortcut?.ToString();
        }

        Image GetListImage(int index)
        {
            object list = Manager?.Images;
            if (index < 0 || list == null) return null;
            var images = list is ImageCollection ic ? ic.ImageList.Images : (list as ImageList)?.Images;
            return images != null && index < images.Count ? images[index] : null;
        }

        internal void AddLink(BarItemLink link) => Links.Add(link);
        internal void RemoveLink(BarItemLink link) => Links.Remove(link);
    }
}
