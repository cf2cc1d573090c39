// Stand-in for DevExpress.XtraRichEdit.RichEditControl: a rich text editor. The view is a Windows Forms
// RichTextBox and its own RTF is the document (RtfText, Text, HtmlText as plain text); SaveDocument
// writes it, ShowPrintDialog prints its text through the printing stand-in. Views keep their zoom
// and padding; the options only store their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html }

    public class RichEditControl : Control, ISupportInitialize
    {
        readonly RichTextBox box = new RichTextBox();
        RichEditViewType activeViewType;
        BorderStyles borderStyle;
        string rtfBeforeHandle;

        static RichEditControl() => StandIns.MonoKerningFonts.Tolerate();

        public RichEditControl()
        {
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.Click += (s, e) => OnClick(e);
            // RTF given before the box has a window is given again once it has one: some runtimes
            // drop its formatting when the window is made.
            box.HandleCreated += (s, e) =>
            {
                string text = box.Text;
                box.BeginInvoke(new Action(() => { if (rtfBeforeHandle != null && box.Text == text) box.Rtf = rtfBeforeHandle; rtfBeforeHandle = null; }));
            };
            Controls.Add(box);
            Views = new RichEditViews(this);
            Document = new Document(this);
            Size = new Size(200, 100);
            BackColor = SystemColors.Window;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle r = ClientRectangle;
            box.SetBounds(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - Padding.Vertical));
        }

        public Document Document { get; }
        public RichEditViews Views { get; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public IDXMenuManager MenuManager { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }

        public RichEditViewType ActiveViewType
        {
            get => activeViewType;
            set { activeViewType = value; ApplyView(); }
        }
        public RichEditView ActiveView =>
            activeViewType == RichEditViewType.Simple ? Views.SimpleView :
            activeViewType == RichEditViewType.Draft ? (RichEditView)Views.DraftView : Views.PrintLayoutView;

        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                box.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>The document as RTF; a value that is not RTF is taken as plain text.</summary>
        public string RtfText
        {
            get => box.Rtf;
            set
            {
                bool rtf = value != null && value.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal);
                if (rtf) box.Rtf = value;
                else box.Text = value ?? "";
                rtfBeforeHandle = rtf && !box.IsHandleCreated ? value : null;
            }
        }

        [Browsable(false)]
        public override string Text { get => box.Text; set { box.Text = value ?? ""; rtfBeforeHandle = null; } }

        /// <summary>The document as HTML: set, its text is kept without the markup; read, the text in a page.</summary>
        public string HtmlText
        {
            // Only the plain text is put into the page, so bold, colors and tables are lost.
            // DevExpress instead exports the formatting as HTML.
            get => "<html><body>" + WebUtility.HtmlEncode(box.Text).Replace("\n", "<br>\n") + "</body></html>";
            set
            {
                string s = Regex.Replace(value ?? "", @"<(head|style|script)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\s+", " ");
                s = Regex.Replace(s, @"<\s*(br|/p|/div|/tr|/h\d|/li)[^>]*>", "\n", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, "<[^>]*>", "");
                box.Text = WebUtility.HtmlDecode(s).Trim();
            }
        }

        internal RichTextBox Box => box;

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            string content = format == DocumentFormat.Rtf ? box.Rtf : format == DocumentFormat.Html ? HtmlText : box.Text;
            File.WriteAllText(fileName, content, format == DocumentFormat.Rtf ? Encoding.ASCII : Encoding.UTF8);
        }

        /// <summary>
        /// Only the plain text is printed, in the box's single font, so formatting and images are
        /// dropped. DevExpress instead prints the formatted document.
        /// </summary>
        public void ShowPrintDialog()
        {
            var m = Document.Sections[0].Margins;
            XtraPrinting.TextPagePrinter.Print(Text, box.Font, Name,
                new System.Drawing.Printing.Margins((int)m.Left, (int)m.Right, (int)m.Top, (int)m.Bottom));
        }

        public void BeginInit() { }
        public void EndInit() => ApplyView();

        internal void ApplyView()
        {
            float zoom = ActiveView.ZoomFactor;
            var b = Options.Behavior;
            if (b.MaxZoomFactor > 0) zoom = Math.Min(zoom, b.MaxZoomFactor);
            if (b.MinZoomFactor > 0) zoom = Math.Max(zoom, b.MinZoomFactor);
            if (zoom > 1f / 64 && zoom < 64) box.ZoomFactor = zoom;
            var p = activeViewType == RichEditViewType.Simple ? Views.SimpleView.Padding : default;
            Padding = new Padding(p.Left, p.Top, p.Right, p.Bottom);
            box.ScrollBars = Options.HorizontalScrollbar.Visibility == RichEditScrollbarVisibility.Hidden
                ? RichTextBoxScrollBars.Vertical : RichTextBoxScrollBars.Both;
        }
    }

    public class RichEditAppearance
    {
        public AppearanceObject Text { get; } = new AppearanceObject();
    }
}
