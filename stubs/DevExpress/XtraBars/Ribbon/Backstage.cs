// Stand-in for DevExpress.XtraBars.Ribbon.BackstageViewControl, its items (BackstageViewTabItem,
// BackstageViewButtonItem, BackstageViewItemSeparator), BackstageViewClientControl and
// BackstageViewItemEventArgs: a full-size panel with a column of buttons on the left; a tab item shows
// its content control on the right, a button item raises ItemClick. Appearances are stored only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }

    public partial class BackstageViewItemBase : Component
    {
        string caption = "";
        bool enabled = true, visible = true;
        internal BackstageViewControl Backstage { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Backstage?.UpdateItems(); } }
        public bool Enabled { get => enabled; set { enabled = value; Backstage?.UpdateItems(); } }
        public bool Visible { get => visible; set { visible = value; Backstage?.UpdateItems(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        /// <summary>
        /// SuperTip is stored only, and the item buttons show no tooltip. DevExpress shows the
        /// super tooltip when the pointer rests on the item.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public event BackstageViewItemEventHandler ItemClick;
        internal virtual void OnClick()
        {
            var e = new BackstageViewItemEventArgs(this);
            ItemClick?.Invoke(this, e);
            Backstage?.RaiseItemClick(e);
        }
    }

    public partial class BackstageViewButtonItem : BackstageViewItemBase { }
    public partial class BackstageViewItemSeparator : BackstageViewItemBase { }

    public partial class BackstageViewTabItem : BackstageViewItemBase
    {
        BackstageViewClientControl content;
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public BackstageViewClientControl ContentControl { get => content; set { content = value; Backstage?.UpdateItems(); } }
        /// <summary>True for the tab shown; setting it selects the tab.</summary>
        public bool Selected
        {
            get => Backstage == null ? selected : Backstage.SelectedTab == this;
            set { selected = value; if (value && Backstage != null) Backstage.SelectedTab = this; }
        }
        bool selected;
        internal override void OnClick() { base.OnClick(); if (Backstage != null) Backstage.SelectedTab = this; }
    }

    /// <summary>The content of a tab item.</summary>
    public partial class BackstageViewClientControl : Panel { }

    public partial class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        /// <summary>Adds an item and gives its index.</summary>
        public new int Add(BackstageViewItemBase item) { base.Add(item); return Count - 1; }
        protected override void InsertItem(int index, BackstageViewItemBase item)
        {
            base.InsertItem(index, item);
            item.Backstage = owner;
            if (item is BackstageViewTabItem t && t.Selected && owner.SelectedTab == null) owner.SelectedTab = t;
            owner.UpdateItems();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.UpdateItems(); }
    }

    public partial class BackstageViewControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 200, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(4) };
        BackstageViewTabItem selectedTab;
        int initCount;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            Visible = false;
            Controls.Add(menu);
            var back = new Button { Text = "\u2190", Width = 40, FlatStyle = FlatStyle.Flat };
            back.Click += (s, e) => HideBackstage();
            menu.Controls.Add(back);
        }
        public BackstageViewItemCollection Items { get; }
        public Control OwnerControl { get; set; }
        public RibbonControl Ribbon => OwnerControl as RibbonControl;
        /// <summary>
        /// Controller is stored only. In DevExpress a BarAndDockingController supplies the view's
        /// look and feel.
        /// </summary>
        public BarAndDockingController Controller { get; set; }
        public bool VisibleInDesignTime { get; set; }
        public int SelectedTabIndex
        {
            get => selectedTab == null ? -1 : Items.IndexOf(selectedTab);
            set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem t) SelectedTab = t; }
        }
        public BackstageViewTabItem SelectedTab
        {
            get => selectedTab;
            set
            {
                if (selectedTab == value) return;
                selectedTab = value;
                ShowContent();
                if (initCount == 0) SelectedTabChanged?.Invoke(this, new BackstageViewItemEventArgs(value));
            }
        }
        public event BackstageViewItemEventHandler SelectedTabChanged;
        public event BackstageViewItemEventHandler ItemClick;
        public event EventHandler Shown;
        internal void RaiseItemClick(BackstageViewItemEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; UpdateItems(); }

        /// <summary>Shows the view over the form area it sits in and raises Shown.</summary>
        internal void ShowBackstage()
        {
            Dock = DockStyle.Fill;
            Visible = true;
            BringToFront();
            ShowContent();
            Shown?.Invoke(this, EventArgs.Empty);
        }
        internal void HideBackstage()
        {
            if (!Visible) return;
            Visible = false;
        }

        internal void UpdateItems()
        {
            if (initCount > 0) return;
            foreach (var old in menu.Controls.Cast<Control>().Skip(1).ToArray()) old.Dispose();
            foreach (var item in Items.Where(i => i.Visible))
            {
                if (item is BackstageViewItemSeparator) { menu.Controls.Add(new Label { BorderStyle = BorderStyle.Fixed3D, Height = 2, Width = menu.Width - 12 }); continue; }
                var b = new Button
                {
                    Text = item.Caption, Image = item.Glyph, Enabled = item.Enabled, Width = menu.Width - 12, Height = 32,
                    FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText, Tag = item,
                };
                b.FlatAppearance.BorderSize = item == selectedTab ? 1 : 0;
                b.Click += (s, e) => item.OnClick();
                menu.Controls.Add(b);
            }
            ShowContent();
        }

        void ShowContent()
        {
            foreach (var t in Items.OfType<BackstageViewTabItem>())
            {
                if (t.ContentControl == null) continue;
                if (t.ContentControl.Parent != this) Controls.Add(t.ContentControl);
                t.ContentControl.Dock = DockStyle.Fill;
                t.ContentControl.Visible = t == selectedTab;
                if (t == selectedTab) t.ContentControl.BringToFront();
            }
            foreach (Button b in menu.Controls.OfType<Button>()) if (b.Tag != null) b.FlatAppearance.BorderSize = b.Tag == selectedTab ? 1 : 0;
        }
    }
}
