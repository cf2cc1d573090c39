// Stand-in for DevExpress.XtraEditors.ColorEdit and ColorPickEdit: a colour editor; the colour shows as
// the box's back colour and the drop-down button opens a ColorDialog. EditValue is a Color.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ColorEdit : PopupBaseEdit
    {
        public ColorEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            MaskBox.ReadOnly = true;
            MaskBox.Click += (s, e) => { if (Properties.ShowDropDown != ShowDropDown.Never) ShowPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty;
            set => EditValue = value;
        }
        /// <summary>Raised when EditValue (the colour) changes.</summary>
        public event EventHandler ColorChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ColorChanged?.Invoke(this, EventArgs.Empty); }
        internal override object ParseBoxText(string text) => EditValue;
        protected override void ShowValue(object value)
        {
            var c = Color;
            MaskBox.Text = Properties.GetDisplayText(c.IsEmpty ? null : (object)c);
            // In this stub the colour shows as the text box's back colour, or the window colour
            // when the colour is empty or not fully opaque. DevExpress draws a small colour box
            // beside the text.
            MaskBox.BackColor = c.IsEmpty || c.A < 255 ? SystemColors.Window : c;
            MaskBox.ForeColor = c.IsEmpty || c.GetBrightness() > 0.5f ? Color.Black : Color.White;
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); MaskBox.ReadOnly = true; }
        protected override void OpenPopup()
        {
            // In this stub the popup is a modal Windows ColorDialog. DevExpress drops down its own
            // colour palette.
            using (var d = new ColorDialog { Color = Color, FullOpen = true })
            {
                d.CustomColors = Array.ConvertAll(Properties.CustomColors ?? new Color[0], c => c.R | c.G << 8 | c.B << 16);
                if (!Properties.ReadOnly && d.ShowDialog(FindForm()) == DialogResult.OK) { IsModified = true; EditValue = d.Color; }
            }
            EndPopup();
        }
    }

    public partial class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }
}
