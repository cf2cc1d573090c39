// Stand-in for DevExpress.XtraEditors.TextEdit: hosts a Windows Forms TextBox (subclasses host another
// control); what is typed becomes EditValue through the Properties' mask.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : BaseEdit
    {
        readonly Control box;
        bool updating;
        /// <summary>The text came into the hosted control (typed) since a value was last shown or validated;
        /// entered is the value it had before.</summary>
        bool typed;
        object entered;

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
            box.MouseWheel += (s, e) => OnMouseWheel(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            Size = new Size(100, 20);
            base.TabStop = false;
        }
        protected virtual Control CreateBox() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        /// <summary>The hosted Windows Forms control.</summary>
        internal Control Box => box;
        internal TextBox MaskBox => box as TextBox;
        /// <summary>Raised by the Up/Down keys and the mouse wheel.</summary>
        public event SpinEventHandler Spin;

        public override string Text
        {
            get => box == null ? base.Text : box.Text;
            set { if (box == null) base.Text = value; else box.Text = value; }
        }
        public void SelectAll() => (box as TextBoxBase)?.SelectAll();
        public new bool Focus() => box.Focus();
        /// <summary>The tab stop is the hosted control's (the editor itself is passed over).</summary>
        public new bool TabStop { get => box.TabStop; set => box.TabStop = value; }
        protected override void OnGotFocus(EventArgs e) { if (!box.Focused) box.Focus(); base.OnGotFocus(e); }

        void OnBoxTextChanged()
        {
            if (updating) return;
            if (!typed) { typed = true; entered = EditValue; }
            SetEditValue(ParseBoxText(box.Text), false);
            OnTextChanged(EventArgs.Empty);
        }
        /// <summary>True while EditValue is being shown in the hosted control.</summary>
        protected bool Updating => updating;
        /// <summary>The EditValue for the text in the hosted control.</summary>
        internal virtual object ParseBoxText(string text) => Properties.ParseText(text);
        protected override void UpdateDisplay()
        {
            typed = false;
            updating = true;
            try { ShowValue(EditValue); }
            finally { updating = false; }
            OnTextChanged(EventArgs.Empty);
        }
        /// <summary>Puts a value into the hosted control.</summary>
        protected virtual void ShowValue(object value) => box.Text = Properties.FormatText(value);

        /// <summary>A typed mask (numeric, date) whose text does not read: InvalidValue, then the last
        /// good value comes back unless a handler chose NoAction. A typed text a regular-expression mask
        /// does not match: InvalidValue, and the value before it comes back (the library lets no such
        /// text in, so a handler only chooses whether an error shows).</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (typed && Properties.Mask.Refuses(box.Text))
            {
                RaiseInvalidValue("Invalid value", box.Text);
                EditValue = entered;
            }
            typed = false;
            if (Properties.Mask.IsTyped && !string.IsNullOrWhiteSpace(box.Text) && Properties.Mask.Parse(box.Text) == null
                && !RaiseInvalidValue("Invalid value", box.Text))
                UpdateDisplay();
        }
        protected virtual void OnSpin(SpinEventArgs e) => Spin?.Invoke(this, e);
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None)
            {
                var a = new SpinEventArgs(e.KeyCode == Keys.Up);
                OnSpin(a);
                if (a.Handled) { e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta != 0 && box.Focused) OnSpin(new SpinEventArgs(e.Delta > 0));
        }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            if (box is TextBox t)
            {
                t.ReadOnly = p.ReadOnly;
                t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                t.UseSystemPasswordChar = p.UseSystemPasswordChar;
                t.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
            ApplyAppearance();
        }
        protected override void OnStyleControllerChanged(object sender, EventArgs e) => ApplyAppearance();
        void ApplyAppearance()
        {
            if (box == null) return;
            StyleController?.Appearance.ApplyTo(box, null);
            Properties.Appearance.ApplyTo(box, StyleController?.Appearance.GetFont(null));
            if (Properties.ReadOnly) Properties.AppearanceReadOnly.ApplyTo(box, box.Font);
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
    }
}
