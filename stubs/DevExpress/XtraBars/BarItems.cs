// Stand-in for the DevExpress.XtraBars items BarButtonItem, BarCheckItem, BarSubItem, BarStaticItem,
// BarEditItem, BarButtonGroup and BarMdiChildrenListItem: buttons (plain, check, drop-down), sub menus,
// status texts, hosted editors, button groups and the list of a form's MDI children, each shown with
// plain ToolStrip items.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public partial class BarButtonItem : BarItem
    {
        bool down;
        BarButtonStyle buttonStyle;
        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; Refresh(); } }
        /// <summary>Pressed state of a Check or CheckDropDown button; one of a GroupIndex group at a time.</summary>
        public virtual bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarButtonItem>().Where(b => b != this && b.GroupIndex == GroupIndex)) other.Down = false;
                Refresh();
            }
        }
        public int GroupIndex { get; set; }
        /// <summary>
        /// Border is stored only in this stub and plays no part in how the button is shown, whereas
        /// DevExpress draws the button's border with it.
        /// </summary>
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public PopupMenu DropDownControl { get; set; }

        bool IsCheck => buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown;

        protected internal override void OnClick(BarItemLink link)
        {
            if (IsCheck && (!down || GroupIndex == 0)) Down = !down;
            base.OnClick(link);
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripItem v;
            bool drop = (buttonStyle == BarButtonStyle.DropDown || buttonStyle == BarButtonStyle.CheckDropDown) && DropDownControl != null;
            if (inMenu)
            {
                var mi = new ToolStripMenuItem();
                if (drop) PopupMenu.FillOnOpening(mi, DropDownControl);
                v = mi;
            }
            else if (drop)
            {
                var sb = new ToolStripSplitButton();
                PopupMenu.FillOnOpening(sb, DropDownControl);
                sb.ButtonClick += (s, e) => OnClick(link);
                yield return Track(sb, link);
                yield break;
            }
            else v = new ToolStripButton();
            if (!drop) v.Click += (s, e) => OnClick(link);
            yield return Track(v, link);
        }

        internal override void UpdateView(ToolStripItem v, BarItemLink link)
        {
            base.UpdateView(v, link);
            if (v is ToolStripButton b) b.Checked = down;
            else if (v is ToolStripMenuItem mi) mi.Checked = down;
        }
    }

    public partial class BarCheckItem : BarItem
    {
        bool isChecked;
        /// <summary>Setting a new value raises CheckedChanged.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarCheckItem>().Where(c => c != this && c.GroupIndex == GroupIndex)) other.Checked = false;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public int GroupIndex { get; set; }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (!isChecked || GroupIndex == 0) Checked = !isChecked;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem v, BarItemLink link)
        {
            base.UpdateView(v, link);
            if (v is ToolStripButton b) b.Checked = isChecked;
            else if (v is ToolStripMenuItem mi) mi.Checked = isChecked;
        }
    }

    /// <summary>A sub menu: a drop-down of its own links.</summary>
    public partial class BarSubItem : BarItem, ILinksOwner
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        BarManager ILinksOwner.LinksManager => Manager;
        void ILinksOwner.OnLinksChanged() => Refresh();

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDownOpening += (s, e) => { Fill(v); OnClick(link); };
            yield return Track(v, link);
        }

        internal override void UpdateView(ToolStripItem v, BarItemLink link)
        {
            base.UpdateView(v, link);
            if (v is ToolStripDropDownItem dd && !dd.DropDown.Visible) Fill(dd);
        }

        void Fill(ToolStripDropDownItem v)
        {
            foreach (var old in v.DropDownItems.Cast<ToolStripItem>().ToArray()) old.Dispose();
            v.DropDownItems.AddRange(ItemLinks.CreateViews(true).ToArray());
        }
    }

    /// <summary>A text (status bar field); shown as a label.</summary>
    public partial class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        /// <summary>
        /// Border, TextAlignment and Size are stored only in this stub and never reach the label,
        /// which sizes itself, whereas DevExpress draws the item with these settings.
        /// </summary>
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public Size Size { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripItem v = inMenu ? new ToolStripMenuItem() : link.Owner is Ribbon.RibbonStatusBar || (link.Owner as Bar)?.IsStatusBar == true
                ? new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = ContentAlignment.MiddleLeft }
                : (ToolStripItem)new ToolStripLabel();
            v.Click += (s, e) => OnClick(link);
            yield return Track(v, link);
        }
    }

    /// <summary>A bar item hosting an editor made from its repository item (Edit); EditValue follows the editor.</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        readonly List<BaseEdit> editors = new List<BaseEdit>();
        public RepositoryItem Edit { get => edit; set { edit = value; Refresh(); } }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        /// <summary>
        /// ItemClickFireMode is stored only: in this stub a click on the hosted editor always goes
        /// straight to OnClick, whereas DevExpress uses the mode to choose whether ItemClick fires
        /// at once or is postponed.
        /// </summary>
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public event EventHandler EditValueChanged;
        /// <summary>Setting a new value shows it in the editors and raises EditValueChanged.</summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var e in editors) e.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            if (edit == null) return base.CreateViews(link, inMenu);
            var editor = edit.CreateEditor();
            edit.CopyTo(editor.Properties);
            editor.EditValue = editValue;
            editor.Width = link.UserDefine.HasFlag(BarLinkUserDefines.Width) && link.UserWidth > 0 ? link.UserWidth : EditWidth;
            if (EditHeight > 0) editor.Height = EditHeight;
            editor.EditValueChanged += (s, e) => { EditValue = editor.EditValue; edit.RaiseEditValueChanged(editor); };
            editor.Click += (s, e) => OnClick(link);
            editors.Add(editor);
            editor.Disposed += (s, e) => editors.Remove(editor);
            var host = new ToolStripControlHost(editor) { AutoSize = false, Width = editor.Width };
            var views = new List<ToolStripItem>();
            // A bar shows an edit item's caption only in a caption paint style; a ribbon group shows it unless its style hides text.
            var style = link.UserDefine.HasFlag(BarLinkUserDefines.PaintStyle) ? link.UserPaintStyle : PaintStyle;
            bool withCaption = style == BarItemPaintStyle.Caption || style == BarItemPaintStyle.CaptionGlyph
                || link.Owner is Ribbon.RibbonPageGroup && RibbonStyle != Ribbon.RibbonItemStyles.SmallWithoutText;
            if (!string.IsNullOrEmpty(Caption) && !inMenu && withCaption) views.Add(new ToolStripLabel(Caption));
            views.Add(Track(host, link));
            return views;
        }

        internal override void UpdateView(ToolStripItem v, BarItemLink link)
        {
            if (!(v is ToolStripControlHost h)) { base.UpdateView(v, link); return; }
            h.Enabled = Enabled;
            h.Visible = ShownAtRuntime && (link == null || link.Visible);
        }
    }

    /// <summary>A group of buttons shown side by side in a bar.</summary>
    public partial class BarButtonGroup : BarItem, ILinksOwner
    {
        public BarButtonGroup() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public void AddItem(BarItem item) => ItemLinks.Add(item);
        BarManager ILinksOwner.LinksManager => Manager;
        /// <summary>
        /// A change to the group's links does nothing in this stub, so views made earlier keep
        /// their old buttons until the owner builds its views again, whereas DevExpress updates the
        /// group when its links change.
        /// </summary>
        void ILinksOwner.OnLinksChanged() { }
        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
            => ShownAtRuntime ? ItemLinks.CreateViews(inMenu) : Enumerable.Empty<ToolStripItem>();
    }

    /// <summary>A drop-down listing the MDI children of the manager's form; a click activates one.</summary>
    public partial class BarMdiChildrenListItem : BarItem
    {
        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDownItems.Add(new ToolStripMenuItem("-") { Enabled = false });
            v.DropDownOpening += (s, e) =>
            {
                v.DropDownItems.Clear();
                var form = (Manager?.Form ?? link.Manager?.Form)?.FindForm() ?? v.Owner?.FindForm();
                var children = form?.MdiChildren ?? new Form[0];
                for (int i = 0; i < children.Length; i++)
                {
                    var child = children[i];
                    var mi = new ToolStripMenuItem(child.Text) { Checked = form.ActiveMdiChild == child };
                    mi.Click += (s2, e2) => { child.Activate(); OnClick(link); };
                    v.DropDownItems.Add(mi);
                }
                if (children.Length == 0) v.DropDownItems.Add(new ToolStripMenuItem("-") { Enabled = false });
            };
            yield return Track(v, link);
        }
    }
}
