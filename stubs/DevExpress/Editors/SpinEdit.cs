// Stand-in for DevExpress.XtraEditors.SpinEdit: a number editor; Up/Down keys, the wheel and its two
// small buttons add or take Properties.Increment, within MinValue..MaxValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            var spin = new Panel { Dock = DockStyle.Right, Width = 16, Tag = "spin" };
            var up = new Button { Text = "▴", Dock = DockStyle.Top, TabStop = false, FlatStyle = FlatStyle.Flat, Margin = Padding.Empty };
            var down = new Button { Text = "▾", Dock = DockStyle.Fill, TabStop = false, FlatStyle = FlatStyle.Flat, Margin = Padding.Empty };
            up.FlatAppearance.BorderSize = down.FlatAppearance.BorderSize = 0;
            up.Click += (s, e) => DoSpin(true);
            down.Click += (s, e) => DoSpin(false);
            spin.Controls.Add(down);
            spin.Controls.Add(up);
            spin.Resize += (s, e) => up.Height = spin.Height / 2;
            Controls.Add(spin);
            base.EditValue = 0m;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        /// <summary>The SpinEdit shows its own up/down pair instead of the Properties' buttons.</summary>
        protected override bool IsOwnButton(EditorButton b) => true;

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (Exception) { return 0m; } }
            set => EditValue = value;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value != null && !(value is DBNull) && !(value is string))
                    try { value = Properties.Fit(Convert.ToDecimal(value)); } catch (Exception) { }
                base.EditValue = value;
            }
        }
        void DoSpin(bool up)
        {
            if (Properties.ReadOnly) return;
            var e = new SpinEventArgs(up);
            OnSpinCore(e);
        }
        void OnSpinCore(SpinEventArgs e)
        {
            base.OnSpin(e);
            if (e.Handled) return;
            Value = Properties.Fit(Value + (e.IsSpinUp ? Properties.Increment : -Properties.Increment));
            IsModified = true;
            e.Handled = true;
        }
        protected override void OnSpin(SpinEventArgs e) { if (!Properties.ReadOnly) OnSpinCore(e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); UpdateDisplay(); }
    }
}
