// Stand-in for DevExpress.XtraEditors.LabelControl: a Windows Forms Label whose Appearance (or its style
// controller's) gives font, colours and text alignment.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class LabelControl : Label, ISupportInitialize
    {
        LabelAutoSizeMode autoSizeMode;
        IStyleController styleController;
        string toolTip;
        SuperToolTip superTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public bool ShowToolTips { get; set; } = true;
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public IStyleController StyleController
        {
            get => styleController;
            set
            {
                if (styleController != null) styleController.PropertiesChanged -= OnStyleControllerChanged;
                styleController = value;
                if (value != null) value.PropertiesChanged += OnStyleControllerChanged;
                ApplyAppearance();
            }
        }
        void OnStyleControllerChanged(object sender, EventArgs e) => ApplyAppearance();
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool ShowLineShadow { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; BaseControl.SetTip(this, toolTip, superTip); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; BaseControl.SetTip(this, toolTip, superTip); } }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public new Image Image { get => base.Image ?? Appearance.Image; set => base.Image = value; }
        public void BeginInit() { }
        public void EndInit() => ApplyAppearance();

        void ApplyAppearance()
        {
            styleController?.Appearance.ApplyTo(this, null);
            Appearance.ApplyTo(this, styleController?.Appearance.GetFont(null));
            var to = Appearance.Options.UseTextOptions ? Appearance.TextOptions : styleController?.Appearance.TextOptions;
            if (to != null) TextAlign = Align(to.HAlignment, to.VAlignment);
        }
        internal static ContentAlignment Align(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
