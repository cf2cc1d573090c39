// Stand-in for DevExpress.XtraEditors.CheckEdit and CheckButton: a check editor hosting a Windows Forms
// CheckBox (or RadioButton-like for a radio group); EditValue is ValueChecked/ValueUnchecked.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, UseVisualStyleBackColor = true };
        bool updating;
        public CheckEdit()
        {
            Controls.Add(box);
            box.CheckStateChanged += (s, e) => OnBoxChanged();
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.Click += (s, e) => OnClick(e);
            box.MouseEnter += (s, e) => OnMouseEnter(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            Properties.Appearance.Changed += (s, e) => ApplyAppearance();
            Size = new Size(75, 19);
            base.EditValue = false;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState { get => box.CheckState; set => EditValue = Properties.GetValueByState(value); }
        public override string Text { get => Properties?.Caption ?? ""; set { if (Properties != null) Properties.Caption = value; } }
        public new bool Focus() => box.Focus();
        public override bool Focused => box.Focused;
        protected override void OnGotFocus(EventArgs e) { box.Focus(); base.OnGotFocus(e); }
        void OnBoxChanged()
        {
            if (updating) return;
            if (Properties.ReadOnly) { UpdateDisplay(); return; }
            if (box.CheckState == CheckState.Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
            SetEditValue(Properties.GetValueByState(box.CheckState), false);
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
        }
        protected override void UpdateDisplay()
        {
            updating = true;
            try { box.CheckState = Properties.GetStateByValue(EditValue); }
            finally { updating = false; }
        }
        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.ThreeState = Properties.AllowGrayed;
            box.AutoCheck = !Properties.ReadOnly;
            ApplyAppearance();
        }
        protected override void OnStyleControllerChanged(object sender, EventArgs e) => ApplyAppearance();
        void ApplyAppearance()
        {
            StyleController?.Appearance.ApplyTo(box, null);
            Properties.Appearance.ApplyTo(box, StyleController?.Appearance.GetFont(null));
            var to = Properties.Appearance.Options.UseTextOptions ? Properties.Appearance.TextOptions : null;
            if (to != null) box.TextAlign = LabelControl.Align(to.HAlignment, to.VAlignment == VertAlignment.Default ? VertAlignment.Center : to.VAlignment);
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
    }

    public partial class CheckButton : SimpleButton
    {
        bool isChecked;
        public CheckButton() { }
        public CheckButton(bool check) { isChecked = check; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls) if (c != this && c is CheckButton o && o.GroupIndex == GroupIndex) o.Checked = false;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; } = true;
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e)
        {
            if (!Checked || GroupIndex < 0 || AllowAllUnchecked) Checked = !Checked;
            base.OnClick(e);
        }
    }
}
