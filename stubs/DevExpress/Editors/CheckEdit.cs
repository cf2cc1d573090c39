// Stand-in for DevExpress.XtraEditors.CheckEdit and CheckButton: a check editor hosting a Windows Forms
// CheckBox (EditValue true/false), and a button that stays pressed.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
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
            box.CheckedChanged += (s, e) => OnBoxChanged();
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.Click += (s, e) => OnClick(e);
            box.MouseEnter += (s, e) => OnMouseEnter(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            Size = new Size(75, 19);
            base.TabStop = false;
            base.EditValue = false;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        /// <summary>
        /// In this stub, CheckStateChanged adds and removes handlers on Properties.CheckedChanged,
        /// so they run only when CheckedChanged is raised. DevExpress raises a separate
        /// CheckStateChanged event.
        /// </summary>
        public event EventHandler CheckStateChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public bool Checked { get => box.Checked; set => EditValue = value; }
        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text { get => Properties?.Caption ?? ""; set { if (Properties != null) Properties.Caption = value; } }
        public new bool Focus() => box.Focus();
        /// <summary>The tab stop is the hosted CheckBox's.</summary>
        public new bool TabStop { get => box.TabStop; set => box.TabStop = value; }
        protected override void OnGotFocus(EventArgs e) { box.Focus(); base.OnGotFocus(e); }
        void OnBoxChanged()
        {
            if (updating) return;
            if (Properties.ReadOnly) { UpdateDisplay(); return; }
            SetEditValue(box.Checked, false);
        }
        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
        }
        protected override void UpdateDisplay()
        {
            updating = true;
            try { box.Checked = RepositoryItemCheckEdit.IsChecked(EditValue); }
            finally { updating = false; }
        }
        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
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
        /// <summary>Check buttons of one parent with the same index (>= 0): one at a time is pressed.</summary>
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e)
        {
            if (!Checked || GroupIndex < 0) Checked = !Checked;
            base.OnClick(e);
        }
    }
}
