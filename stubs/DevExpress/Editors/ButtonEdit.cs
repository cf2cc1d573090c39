// Stand-in for DevExpress.XtraEditors.ButtonEdit and PopupBaseEdit: a text editor with the Properties'
// buttons on its right; a click raises ButtonClick and ButtonPressed.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ButtonEdit : TextEdit
    {
        int buttonsVersion = -1;
        public ButtonEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        /// <summary>Buttons the hosted control draws itself (a combo's drop-down arrow): not added again.</summary>
        protected virtual bool IsOwnButton(EditorButton b) => false;
        public void PerformClick(EditorButton button) { if (button != null) OnButtonClick(button); }
        protected virtual void OnButtonClick(EditorButton b) => Properties.RaiseButtonClick(this, b);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box is TextBox t) t.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            RebuildButtons();
        }
        void RebuildButtons()
        {
            int v = 0;
            foreach (var b in Properties.Buttons) v = v * 31 + b.GetHashCode() + (b.Visible ? 1 : 0) + (b.Enabled ? 2 : 0) + (b.Image?.GetHashCode() ?? 0);
            if (v == buttonsVersion) return;
            buttonsVersion = v;
            for (int i = Controls.Count - 1; i >= 0; i--) if (Controls[i].Tag is EditorButton) Controls.RemoveAt(i);
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || IsOwnButton(b)) continue;
                var eb = b;
                var btn = new Button
                {
                    Tag = b, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Width = b.Width > 0 ? b.Width : 20,
                    Text = b.Image != null ? "" : ButtonText(b), Image = b.Image, Enabled = b.Enabled, TabStop = false,
                    FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, Padding = Padding.Empty
                };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += (s, e) => { if (!Properties.ReadOnly || eb.Kind != ButtonPredefines.Delete) OnButtonClick(eb); };
                BaseControl.SetTip(btn, b.ToolTip, b.SuperTip);
                Controls.Add(btn);
            }
        }
        static string ButtonText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Glyph: return b.Caption;
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▾";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◂";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▸";
                default: return "…";
            }
        }
    }

    public partial class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event System.ComponentModel.CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event System.ComponentModel.CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public bool IsPopupOpen { get; protected set; }
        /// <summary>Opens the drop-down when QueryPopUp allows it.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Properties.RaiseQueryPopUp(this)) return;
            IsPopupOpen = true;
            Properties.RaisePopup(this);
            OpenPopup();
        }
        public virtual void ClosePopup() => EndPopup(PopupCloseMode.Normal);
        public void CancelPopup() => EndPopup(PopupCloseMode.Cancel);
        protected virtual void OpenPopup() { }
        protected virtual void ClosePopupCore() { }
        /// <summary>The popup is closing (by the user or ClosePopup).</summary>
        protected void EndPopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            ClosePopupCore();
            Properties.RaiseClosed(this, mode);
        }
        protected override void OnButtonClick(EditorButton b)
        {
            base.OnButtonClick(b);
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
    }
}
