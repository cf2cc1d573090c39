// Stand-in for DevExpress.XtraEditors.ListBoxControl, ListBoxDrawItemEventArgs/Handler: a Windows Forms
// ListBox (items or DataSource/DisplayMember/ValueMember).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
    public partial class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }

        /// <summary>Raises a ListBoxDrawItemEventHandler for an owner-drawn item, then draws it with the
        /// (maybe changed) appearance unless the handler did.</summary>
        internal static void Draw(object sender, ListBoxDrawItemEventHandler handler, DrawItemEventArgs e, object item, string text)
        {
            var a = new ListBoxDrawItemEventArgs(e.Graphics, new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor }, e.Bounds, item, e.Index, e.State);
            handler?.Invoke(sender, a);
            if (a.Handled) return;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, text, a.Appearance.Font ?? e.Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? e.ForeColor : a.Appearance.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }
    }

    public partial class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public ListBoxControl() { IntegralHeight = false; Appearance.Changed += (s, e) => Appearance.ApplyTo(this, null); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// In this stub the controller is only stored and its appearance is never applied to the
        /// list. DevExpress applies the style controller's appearance.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add { drawItem += value; DrawMode = DrawMode.OwnerDrawFixed; }
            remove => drawItem -= value;
        }
        ListBoxDrawItemEventHandler drawItem;
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (drawItem == null || e.Index < 0) { base.OnDrawItem(e); return; }
            ListBoxDrawItemEventArgs.Draw(this, drawItem, e, Items[e.Index], GetItemText(Items[e.Index]));
        }
    }
}
