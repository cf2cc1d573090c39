// Stand-in for DevExpress.XtraBars.PopupMenu (and PopupMenuBase): a context menu of links, shown as a
// ContextMenuStrip built from its links each time it opens.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.ViewInfo;

namespace DevExpress.XtraBars
{
    public partial class PopupMenu : Component, ILinksOwner, ISupportInitialize
    {
        ContextMenuStrip strip;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string Name { get; set; }
        public object Activator { get; private set; }
        BarManager ILinksOwner.LinksManager => Manager ?? Ribbon?.Manager;
        void ILinksOwner.OnLinksChanged() { }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        /// <summary>Opens the menu at a screen point.</summary>
        public void ShowPopup(Point p)
        {
            Activator = null;
            HidePopup();
            strip = new ContextMenuStrip();
            Fill(strip);
            var info = CalcLocationInfo(p);
            strip.Show(info?.ShowPoint ?? p);
        }

        protected virtual LocationInfo CalcLocationInfo(Point p) => new LocationInfo(p, p, true, false);

        void HidePopup() { if (strip != null) { strip.Close(); strip.Dispose(); strip = null; } }

        void Fill(ToolStripDropDown dd)
        {
            foreach (var old in dd.Items.Cast<ToolStripItem>().ToArray()) old.Dispose();
            dd.Items.AddRange(ItemLinks.CreateViews(true).ToArray());
        }

        /// <summary>Makes a drop-down item show this menu's links each time it opens.</summary>
        internal static void FillOnOpening(ToolStripDropDownItem owner, PopupMenu menu)
        {
            owner.DropDownItems.Add(new ToolStripMenuItem());
            owner.DropDownOpening += (s, e) => { menu.Activator = owner.Tag; menu.Fill(owner.DropDown); };
        }
    }
}
