// Stand-in for DevExpress.XtraBars.BarManager, Bar, BarDockControl, StandaloneBarDockControl,
// BarManagerCategory and BarAndDockingController: a manager holds the items and the bars of a form;
// each bar is shown as a ToolStrip in the dock control of its side (or its standalone dock control);
// a key pressed in the form runs the item with that shortcut.
// Paint styles and controller settings are stored only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public partial class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        Control form;
        int initCount;
        ShortcutFilter shortcuts;
        public BarManager() { Bars = new BarsCollection(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        /// <summary>The form (or user control) whose dock controls show the bars; its keys reach the items' shortcuts.</summary>
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (shortcuts == null && value != null) Application.AddMessageFilter(shortcuts = new ShortcutFilter(this));
                UpdateBars();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (shortcuts != null) Application.RemoveMessageFilter(shortcuts);
            shortcuts = null;
            base.Dispose(disposing);
        }

        /// <summary>A key pressed in the manager's form runs the visible, enabled item with that ItemShortcut.</summary>
        sealed class ShortcutFilter : IMessageFilter
        {
            readonly BarManager manager;
            public ShortcutFilter(BarManager manager) { this.manager = manager; }
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104) return false; // WM_KEYDOWN, WM_SYSKEYDOWN
                var form = manager.form;
                var target = Control.FromChildHandle(m.HWnd);
                if (form == null || target == null || form != target && !form.Contains(target)) return false;
                var keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                var item = manager.Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == keys && i.Enabled && i.ShownAtRuntime);
                if (item == null) return false;
                item.OnClick(item.Links.Count > 0 ? item.Links[0] : null);
                return true;
            }
        }
        public BarsCollection Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// MaxItemId and Images are stored only; no item takes a glyph from Images in this stub,
        /// unlike DevExpress, which draws item images from that collection.
        /// </summary>
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Bar StatusBar { get; set; }
        /// <summary>
        /// These Allow switches are stored only and change nothing in this stub, whereas DevExpress
        /// uses them to permit customization, quick customization, the toolbars popup and moving
        /// bars.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public Font DockWindowTabFont { get; set; }
        internal bool IsLoading => initCount > 0;
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; UpdateBars(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();
        /// <summary>Shows the menu when the control is right-clicked (null removes it).</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (popupMenus.TryGetValue(control, out var old)) control.MouseUp -= old;
            popupMenus.Remove(control);
            if (menu == null) return;
            MouseEventHandler h = (s, e) => { if (e.Button == MouseButtons.Right) menu.ShowPopup(control.PointToScreen(e.Location)); };
            popupMenus[control] = h;
            control.MouseUp += h;
        }
        readonly Dictionary<Control, MouseEventHandler> popupMenus = new Dictionary<Control, MouseEventHandler>();
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        /// <summary>Shows every bar again in the dock control of its side.</summary>
        internal void UpdateBars()
        {
            if (IsLoading) return;
            foreach (var bar in Bars) bar.Manager = this;
            foreach (var dc in DockControls) dc.Manager = this;
            // Only these four sides get a dock control, so in this stub a bar with any other
            // DockStyle appears only if it names a standalone dock control, whereas DevExpress
            // shows a bar that is not docked floating in a window of its own.
            foreach (var side in new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right })
            {
                var dock = (DockStyle)Enum.Parse(typeof(DockStyle), side.ToString());
                var dc = DockControls.FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.Dock == dock);
                if (dc == null && form != null && Bars.Any(b => b.DockStyle == side))
                {
                    dc = new BarDockControl { Dock = dock, Manager = this };
                    DockControls.Add(dc);
                    form.Controls.Add(dc);
                }
                dc?.ShowBars(Bars.Where(b => b.DockStyle == side && b.StandaloneBarDockControl == null));
            }
            foreach (var sa in DockControls.OfType<StandaloneBarDockControl>())
                sa.ShowBars(Bars.Where(b => b.StandaloneBarDockControl == sa));
        }
    }

    public partial class BarsCollection : List<Bar>
    {
        readonly BarManager manager;
        internal BarsCollection(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { base.Add(bar); bar.Manager = manager; manager.UpdateBars(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) { base.Add(b); b.Manager = manager; } manager.UpdateBars(); }
    }

    public partial class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public new int Add(BarItem item) { if (item == null) return -1; if (Contains(item)) return IndexOf(item); base.Add(item); if (item.Manager == null) item.Manager = manager; return Count - 1; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }

    public partial class BarDockControls : List<BarDockControl>
    {
        public new int Add(BarDockControl c) { if (!Contains(c)) base.Add(c); return IndexOf(c); }
    }

    public partial class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        internal Guid Guid { get; set; }
        public override string ToString() => Name;
    }
    public partial class BarManagerCategoryCollection : List<BarManagerCategory> { }

    public partial class OptionsBar
    {
        /// <summary>
        /// Of these options only DrawDragBorder has an effect here, as the ToolStrip grip; the rest
        /// are stored only, whereas DevExpress applies each of them to the bar.
        /// </summary>
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
    }

    /// <summary>A toolbar or the status bar: its links shown as a ToolStrip.</summary>
    public partial class Bar : ILinksOwner
    {
        bool visible = true;
        BarDockStyle dockStyle = BarDockStyle.Top;
        StandaloneBarDockControl standalone;
        public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(this); }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Manager?.UpdateBars(); } }
        /// <summary>
        /// CanDockStyle is stored only: in this stub a bar cannot be dragged to another side.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public StandaloneBarDockControl StandaloneBarDockControl { get => standalone; set { standalone = value; Manager?.UpdateBars(); } }
        /// <summary>
        /// FloatLocation and FloatSize are stored only, because no bar floats in this stub.
        /// </summary>
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public Guid CategoryGuid { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Manager?.UpdateBars(); } }
        internal bool IsStatusBar => Manager?.StatusBar == this;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        BarManager ILinksOwner.LinksManager => Manager;
        void ILinksOwner.OnLinksChanged() => Manager?.UpdateBars();

        internal ToolStrip CreateView(bool vertical)
        {
            ToolStrip ts = IsStatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip();
            ts.Text = Text;
            ts.GripStyle = OptionsBar.DrawDragBorder && !IsStatusBar ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            ts.Dock = vertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            if (vertical) ts.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            ts.Items.AddRange(ItemLinks.CreateViews(false).ToArray());
            ts.Visible = visible;
            return ts;
        }
    }

    /// <summary>The strip along one side of the form where docked bars are shown.</summary>
    public partial class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        bool vertical;
        public bool IsVertical { get => vertical || Dock == DockStyle.Left || Dock == DockStyle.Right; set => vertical = value; }

        internal void ShowBars(IEnumerable<Bar> bars)
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToArray()) c.Dispose();
            int size = 0;
            // Docked controls stack from the edge in reverse order: add the last row first.
            foreach (var bar in bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).Reverse())
            {
                // Each bar gets a whole row (or column) of its own here, even when it shares a
                // DockRow with another bar, and DockCol only orders bars within that row;
                // DevExpress places the bars of one row side by side.
                var ts = bar.CreateView(IsVertical);
                Controls.Add(ts);
                if (bar.Visible) size += IsVertical ? ts.PreferredSize.Width : ts.PreferredSize.Height;
            }
            if (IsVertical) Width = size; else if (!(this is StandaloneBarDockControl) || size > 0) Height = size;
            ResumeLayout(true);
        }
    }

    /// <summary>A dock control placed anywhere on the form, showing the bars that name it.</summary>
    public partial class StandaloneBarDockControl : BarDockControl { }

    /// <summary>Shared look of the bars and dock panels: stored only.</summary>
    public partial class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public string PaintStyleName { get; set; }
        public BarControllerProperties PropertiesBar { get; } = new BarControllerProperties();
        public BarAppearances AppearancesBar { get; } = new BarAppearances();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class BarAppearances
    {
        public BarStateAppearances StatusBarAppearance { get; } = new BarStateAppearances();
    }
    public partial class BarStateAppearances
    {
        public Utils.AppearanceObject Normal { get; } = new Utils.AppearanceObject();
    }
    public partial class BarControllerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public bool ScaleIcons { get; set; } = true;
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }
}
