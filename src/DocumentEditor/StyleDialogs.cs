// The small dialogs of the style editor (CtrlStyleManager): the font and colours of a style, the
// borders of a style, and the name of a new style group. Each has OK and Cancel; OK writes the
// dialog's values back.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DocumentEditor
{
    internal abstract class StyleDialog : XtraForm
    {
        protected StyleDialog(Control content)
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(Math.Max(320, content.Width), content.Height + buttons.Height);
        }

        protected abstract void Apply();

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK) Apply();
            base.OnFormClosing(e);
        }
    }

    /// <summary>Font and colours of a style.</summary>
    internal sealed class FontsForm : StyleDialog
    {
        readonly FontStyleEditor editor;
        public FontsForm() : this(new FontStyleEditor()) { }
        FontsForm(FontStyleEditor editor) : base(editor) { this.editor = editor; }
        public void ShowStyle(TextStyle style) => editor.LoadStyle(style);
        protected override void Apply() => editor.ApplyChanges();
    }

    /// <summary>Borders of a style.</summary>
    internal sealed class BorderForm : StyleDialog
    {
        readonly BorderSelectorControl selector;
        public BorderForm() : this(new BorderSelectorControl()) { }
        BorderForm(BorderSelectorControl selector) : base(selector) { this.selector = selector; }
        public void LoadBorder(TextStyle style) => selector.SetBorderInfo(style);
        protected override void Apply() => selector.ApplyToBorderInfo();
    }

    /// <summary>Asks for a name: Caption is the title, Label the prompt, Contenuto the text.</summary>
    internal sealed class NameInputForm : StyleDialog
    {
        readonly Label label;
        readonly TextBox text;
        public NameInputForm() : this(new Panel { Height = 56 }) { }
        NameInputForm(Panel panel) : base(panel)
        {
            label = new Label { Dock = DockStyle.Top, Height = 20 };
            text = new TextBox { Dock = DockStyle.Top };
            panel.Controls.Add(text);
            panel.Controls.Add(label);
        }
        public string Caption { get => Text; set => Text = value; }
        public string Label { get => label.Text; set => label.Text = value; }
        public string Contenuto { get => text.Text; set => text.Text = value; }
        protected override void Apply() { }
    }
}
