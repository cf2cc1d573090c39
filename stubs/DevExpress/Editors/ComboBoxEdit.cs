// Stand-in for DevExpress.XtraEditors.ComboBoxEdit and ImageComboBoxEdit: host a Windows Forms ComboBox
// filled from Properties.Items; EditValue is the chosen item (an image combo: the item's Value).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        bool filling;
        ListBoxDrawItemEventHandler drawItem;
        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => FillItems();
            Combo.SelectedIndexChanged += (s, e) => OnComboSelected();
            Combo.DropDown += (s, e) => ShowPopup();
            Combo.DropDownClosed += (s, e) => EndPopup();
        }
        protected override Control CreateBox() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Flat, IntegralHeight = false };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        ComboBox Combo => (ComboBox)Box;
        protected override bool IsOwnButton(EditorButton b) => b.Kind == ButtonPredefines.Combo;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        /// <summary>Draws the drop-down items through the handlers (owner-drawn combo).</summary>
        public event ListBoxDrawItemEventHandler DrawItem
        {
            add { if (drawItem == null) { Combo.DrawMode = DrawMode.OwnerDrawFixed; Combo.DrawItem += OnComboDrawItem; } drawItem += value; }
            remove => drawItem -= value;
        }
        void OnComboDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index >= 0) ListBoxDrawItemEventArgs.Draw(this, drawItem, e, Combo.Items[e.Index], Combo.GetItemText(Combo.Items[e.Index]));
        }

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set { if (value < Combo.Items.Count) Combo.SelectedIndex = value; }
        }
        public object SelectedItem
        {
            get => Combo.SelectedItem;
            set => SelectedIndex = value == null ? -1 : Properties.Items.IndexOf(value);
        }
        /// <summary>
        /// The popup is the hosted Windows ComboBox's native list. DevExpress shows its own popup
        /// list.
        /// </summary>
        protected override void OpenPopup() { if (!Combo.DroppedDown) Combo.DroppedDown = true; }
        protected override void ClosePopupCore() { if (Combo.DroppedDown) Combo.DroppedDown = false; }

        /// <summary>Copies Properties.Items into the combo, keeping EditValue.</summary>
        void FillItems()
        {
            filling = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var i in Properties.Items) Combo.Items.Add(i);
                Combo.EndUpdate();
                ShowValue(EditValue);
            }
            finally { filling = false; }
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            Combo.Sorted = Properties.Sorted;
            if (Combo.Items.Count != Properties.Items.Count) FillItems();
        }
        /// <summary>The EditValue an item stands for.</summary>
        internal virtual object ItemValue(object item) => item;
        /// <summary>The index of the item standing for a value, -1 if none.</summary>
        internal virtual int IndexOfValue(object value) => Properties.Items.IndexOf(value);
        void OnComboSelected()
        {
            if (filling || Updating) return;
            int i = Combo.SelectedIndex;
            if (i >= 0) SetEditValue(ItemValue(Combo.Items[i]), false);
            Properties.RaiseSelectedIndexChanged(this);
        }
        protected override void ShowValue(object value)
        {
            int i = value == null ? -1 : IndexOfValue(value);
            int old = Combo.SelectedIndex;
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = Properties.FormatText(value);
            if (old != Combo.SelectedIndex && !filling) Properties.RaiseSelectedIndexChanged(this);
        }
        internal override object ParseBoxText(string text)
        {
            int i = Combo.SelectedIndex;
            if (i >= 0 && Combo.GetItemText(Combo.Items[i]) == text) return ItemValue(Combo.Items[i]);
            return base.ParseBoxText(text);
        }
    }

    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        /// <summary>
        /// In this stub, image combo items show only their text. DevExpress also draws each item's
        /// image from the Properties' image list.
        /// </summary>
        internal override object ItemValue(object item) => (item as ImageComboBoxItem)?.Value;
        internal override int IndexOfValue(object value) => Properties.Items.IndexOfValue(value);
        public new ImageComboBoxItem SelectedItem
        {
            get => base.SelectedItem as ImageComboBoxItem;
            set => SelectedIndex = value == null ? -1 : Properties.Items.IndexOf(value);
        }
    }
}
