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
        BorderStyles borderStyle;
        string toolTip;
        SuperToolTip superTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        /// <summary>Default/Horizontal: the label sizes to its text; None and Vertical keep the set width.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // In this stub, Vertical only turns AutoSize off. DevExpress keeps the width fixed,
            // wraps the text and grows the height to fit.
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
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// In this stub the value is only stored, so HTML tags in the text show as plain
        /// characters. DevExpress formats them when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetTip(this, toolTip, superTip); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipController.SetTip(this, toolTip, superTip); } }
        public ToolTipController ToolTipController { get; set; }
        public void BeginInit() { }
        public void EndInit() => ApplyAppearance();

        void ApplyAppearance()
        {
            styleController?.Appearance.ApplyTo(this, null);
            Appearance.ApplyTo(this, styleController?.Appearance.GetFont(null));
            var to = Appearance.Options.UseTextOptions ? Appearance.TextOptions : styleController?.Appearance.TextOptions;
            if (to != null) TextAlign = Align(to.HAlignment, to.VAlignment);
            if (Appearance.Image != null && Image == null) Image = Appearance.Image;
        }
        internal static ContentAlignment Align(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
