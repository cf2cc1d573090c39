// Stand-in for DevExpress.Utils.AppearanceObject, SerializableAppearanceObject and its Options and
// TextOptions: the look of a control; values are stored, and Font/ForeColor/BackColor reach the
// owning control when it applies them.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public partial class AppearanceOptions
    {
        readonly Action changed;
        bool useFont, useForeColor, useBackColor, useTextOptions;
        internal AppearanceOptions(Action changed) { this.changed = changed; }
        public bool UseFont { get => useFont; set { useFont = value; changed(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; changed(); } }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; changed(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; changed(); } }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageList { get; set; }
        public bool UseImageIndex { get; set; }
        public bool UseImageAlign { get; set; }
        public bool HighPriority { get; set; }
    }

    public partial class TextOptions
    {
        readonly Action changed;
        HorzAlignment h;
        VertAlignment v;
        WordWrap w;
        internal TextOptions(Action changed) { this.changed = changed; }
        public HorzAlignment HAlignment { get => h; set { h = value; changed(); } }
        public VertAlignment VAlignment { get => v; set { v = value; changed(); } }
        public WordWrap WordWrap { get => w; set { w = value; changed(); } }
    }

    public partial class AppearanceObject : IDisposable
    {
        Font font;
        Color foreColor, backColor;
        /// <summary>The font of every appearance without its own.</summary>
        public static Font DefaultFont { get; set; } = System.Windows.Forms.Control.DefaultFont;
        public AppearanceObject() { TextOptions = new TextOptions(OnChanged); Options = new AppearanceOptions(OnChanged); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Font Font { get => font ?? DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public Image Image { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ContentAlignment ImageAlign { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public int Height => (font ?? System.Windows.Forms.Control.DefaultFont).Height;

        /// <summary>The font to show: Font when set, else the given one, with FontStyleDelta and FontSizeDelta applied.</summary>
        internal Font GetFont(Font baseFont)
        {
            Font f = font ?? baseFont ?? DefaultFont;
            if (FontStyleDelta == FontStyle.Regular && FontSizeDelta == 0) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + FontSizeDelta), f.Style | FontStyleDelta);
        }

        /// <summary>
        /// DevExpress's Assign copies every appearance setting. This stub leaves ImageList,
        /// ImageIndex, GradientMode, UseBorderColor and the image options unchanged, and raises
        /// Changed once for each option and text setting it copies.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; foreColor = source.foreColor; backColor = source.backColor;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor; FontStyleDelta = source.FontStyleDelta;
            FontSizeDelta = source.FontSizeDelta; Image = source.Image; ImageAlign = source.ImageAlign;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }
        /// <summary>
        /// This stub clears only the font, the two colours and the deltas. The Options flags,
        /// TextOptions, BackColor2, BorderColor and Image keep their values, whereas DevExpress
        /// resets every setting.
        /// </summary>
        public void Reset()
        {
            font = null; foreColor = Color.Empty; backColor = Color.Empty; FontStyleDelta = FontStyle.Regular; FontSizeDelta = 0;
            OnChanged();
        }
        /// <summary>
        /// Unlike in DevExpress, which holds Changed back until EndUpdate, BeginUpdate does nothing
        /// here: each setter still raises Changed, and EndUpdate raises it once more.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnChanged();
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void Dispose() { }

        /// <summary>Puts the stored font and colours on a Windows Forms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control c, Font baseFont)
        {
            if (c == null) return;
            if (font != null || FontStyleDelta != FontStyle.Regular || FontSizeDelta != 0) c.Font = GetFont(baseFont);
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && backColor.A == 255) c.BackColor = backColor;
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject
    {
    }
}
