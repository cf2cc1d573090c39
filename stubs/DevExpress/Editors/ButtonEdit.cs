// Stand-in for DevExpress.XtraEditors.ButtonEdit and PopupBaseEdit: a text editor with the Properties'
// buttons on its right; a click raises ButtonClick and ButtonPressed.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ButtonEdit : TextEdit
    {
        int buttonsShown = -1;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        /// <summary>Buttons the hosted control draws itself (a combo's drop-down arrow): not added again.</summary>
        protected virtual bool IsOwnButton(EditorButton b) => false;
        protected virtual void OnButtonClick(EditorButton b) => Properties.RaiseButtonClick(this, b);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box is TextBox t) t.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            if (buttonsShown != Properties.Buttons.Version) ShowButtons();
        }
        /// <summary>Puts a small Windows Forms button for each visible EditorButton beside the text.</summary>
        void ShowButtons()
        {
            buttonsShown = Properties.Buttons.Version;
            for (int i = Controls.Count - 1; i >= 0; i--) if (Controls[i].Tag is EditorButton) Controls.RemoveAt(i);
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || IsOwnButton(b)) continue;
                var eb = b;
                // Each visible button becomes a flat Windows Forms Button docked at the editor's
                // side, showing a text glyph or its image. In DevExpress, ButtonEdit paints its
                // buttons itself inside the editor's border.
                var btn = new Button
                {
                    Tag = b, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Width = b.Width > 0 ? b.Width : 20,
                    Text = b.Image != null ? "" : ButtonText(b), Image = b.Image, Enabled = b.Enabled, TabStop = false,
                    FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, Padding = Padding.Empty
                };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += (s, e) => OnButtonClick(eb);
                Utils.ToolTipController.SetTip(btn, b.ToolTip, b.SuperTip);
                Controls.Add(btn);
            }
        }
        static string ButtonText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Glyph: return b.Caption;
                case ButtonPredefines.Combo: return "▾";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Delete: return "×";
                default: return "…";
            }
        }
    }

    public partial class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event System.ComponentModel.CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        internal bool IsPopupOpen { get; private set; }
        /// <summary>Opens the drop-down when QueryPopUp allows it.</summary>
        public void ShowPopup()
        {
            if (IsPopupOpen || !Properties.RaiseQueryPopUp(this)) return;
            IsPopupOpen = true;
            Properties.RaisePopup(this);
            OpenPopup();
        }
        protected virtual void OpenPopup() { }
        protected virtual void ClosePopupCore() { }
        /// <summary>The popup is closing (chosen by the user, or cancelled).</summary>
        protected void EndPopup()
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            ClosePopupCore();
            Properties.RaiseClosed(this);
        }
        protected override void OnButtonClick(EditorButton b)
        {
            base.OnButtonClick(b);
            if (b.Kind == ButtonPredefines.Combo) { if (IsPopupOpen) EndPopup(); else ShowPopup(); }
        }
    }
}
