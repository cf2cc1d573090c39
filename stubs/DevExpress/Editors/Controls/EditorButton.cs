// Stand-in for DevExpress.XtraEditors.Controls.EditorButton, EditorButtonCollection and
// EditorButtonImageOptions: a button beside an editor's text, raising ButtonClick/ButtonPressed.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public bool EnableTransparency { get; set; } = true;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public partial class EditorButton
    {
        bool visible = true, enabled = true;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, shortcut, null, null, null, null, "", null, null, ToolTipAnchor.Default) { }
        /// <summary>
        /// In this stub, the shortcut, the hovered, pressed and disabled appearances and the
        /// tooltip anchor are dropped. DevExpress keeps them on the button. IsLeft can be set only
        /// through this constructor here.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            ToolTip = toolTip; Tag = tag; SuperTip = superTip;
            if (appearance != null) Appearance.Assign(appearance);
        }
        public ButtonPredefines Kind { get; set; }
        /// <summary>
        /// Only Enabled, Visible and Image call Collection.OnChanged here. A later change to
        /// Caption, Kind, Width or ToolTip therefore isn't redrawn by an editor that already shows
        /// the button. DevExpress updates the editor.
        /// </summary>
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get => enabled; set { enabled = value; Collection?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Collection?.OnChanged(); } }
        internal bool IsLeft { get; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Collection?.OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>The position in the editor's Buttons, -1 if in none.</summary>
        public int Index => Collection?.IndexOf(this) ?? -1;
        internal EditorButtonCollection Collection { get; set; }
    }

    public partial class EditorButtonCollection : List<EditorButton>
    {
        internal event System.EventHandler Changed;
        /// <summary>Counts the changes, so an editor knows when to show its buttons again.</summary>
        internal int Version { get; private set; }
        internal void OnChanged() { Version++; Changed?.Invoke(this, System.EventArgs.Empty); }
        public new void Add(EditorButton b) { b.Collection = this; base.Add(b); OnChanged(); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) { b.Collection = this; base.Add(b); } OnChanged(); }
        public new void Clear() { base.Clear(); OnChanged(); }
    }
}
