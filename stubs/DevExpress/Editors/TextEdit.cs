// Stand-in for DevExpress.XtraEditors.TextEdit: hosts a Windows Forms TextBox (subclasses host another
// control); what is typed becomes EditValue through the Properties' mask.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : BaseEdit
    {
        readonly Control box;
        bool updating;

        public TextEdit()
        {
            box = CreateBox();
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            box.TextChanged += (s, e) => OnBoxTextChanged();
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.MouseMove += (s, e) => OnMouseMove(e);
            box.MouseEnter += (s, e) => OnMouseEnter(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.GotFocus += (s, e) => OnGotFocus(e);
            box.LostFocus += (s, e) => OnLostFocus(e);
            box.MouseWheel += (s, e) => OnMouseWheel(e);
            Size = new Size(100, 20);
        }
        protected virtual Control CreateBox() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        /// <summary>The hosted Windows Forms control.</summary>
        protected internal Control Box => box;
        public TextBox MaskBox => box as TextBox;
        TextBoxBase TextBox => box as TextBoxBase;

        public override string Text
        {
            get => box == null ? base.Text : box.Text;
            set { if (box == null) base.Text = value; else box.Text = value; }
        }
        public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public override void SelectAll() => TextBox?.SelectAll();
        public void Select(int start, int length) => TextBox?.Select(start, length);
        public void DeselectAll() => TextBox?.DeselectAll();
        public void ScrollToCaret() => TextBox?.ScrollToCaret();
        public void Copy() => TextBox?.Copy();
        public void Cut() => TextBox?.Cut();
        public void Paste() => TextBox?.Paste();
        public new bool Focus() => box.Focus();
        public override bool Focused => box.Focused || base.Focused;
        protected override void OnGotFocus(EventArgs e) { if (!box.Focused) box.Focus(); base.OnGotFocus(e); }

        void OnBoxTextChanged()
        {
            if (updating) return;
            SetEditValue(ParseBoxText(box.Text), false);
            OnTextChanged(EventArgs.Empty);
        }
        /// <summary>True while EditValue is being shown in the hosted control.</summary>
        protected bool Updating => updating;
        /// <summary>The EditValue for the text in the hosted control.</summary>
        protected internal virtual object ParseBoxText(string text) => Properties.ParseText(this, text);
        protected override void UpdateDisplay()
        {
            updating = true;
            try { ShowValue(EditValue); }
            finally { updating = false; }
            OnTextChanged(EventArgs.Empty);
        }
        /// <summary>Puts a value into the hosted control.</summary>
        protected virtual void ShowValue(object value) => box.Text = Properties.FormatText(this, value);

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            if (box is TextBox t)
            {
                t.ReadOnly = p.ReadOnly;
                t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                t.PasswordChar = p.PasswordChar;
                t.UseSystemPasswordChar = p.UseSystemPasswordChar;
                t.CharacterCasing = p.CharacterCasing;
                t.BorderStyle = p.BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
            ApplyAppearance();
        }
        protected override void OnStyleControllerChanged(object sender, EventArgs e) => ApplyAppearance();
        protected void ApplyAppearance()
        {
            if (box == null) return;
            StyleController?.Appearance.ApplyTo(box, null);
            Properties.Appearance.ApplyTo(box, StyleController?.Appearance.GetFont(null));
            if (Properties.ReadOnly) Properties.AppearanceReadOnly.ApplyTo(box, box.Font);
        }
        /// <summary>Raised by the Up/Down keys and the mouse wheel.</summary>
        public event DevExpress.XtraEditors.Controls.SpinEventHandler Spin;
        protected virtual void OnSpin(DevExpress.XtraEditors.Controls.SpinEventArgs e) => Spin?.Invoke(this, e);
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None)
            {
                var a = new DevExpress.XtraEditors.Controls.SpinEventArgs(e.KeyCode == Keys.Up);
                OnSpin(a);
                if (a.Handled) { e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Properties.AllowMouseWheel && e.Delta != 0) OnSpin(new DevExpress.XtraEditors.Controls.SpinEventArgs(e.Delta > 0));
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
    }
}
