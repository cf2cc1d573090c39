// Stand-in for DevExpress.XtraEditors.BaseControl and BaseStyleControl: a Windows Forms Control with
// tooltip, style controller and look-and-feel settings.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class BaseControl : Control, ISupportInitialize
    {
        IStyleController styleController;
        string toolTip;
        SuperToolTip superTip;
        static readonly System.Windows.Forms.ToolTip sharedTip = new System.Windows.Forms.ToolTip();

        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public virtual IStyleController StyleController
        {
            get => styleController;
            set
            {
                if (styleController != null) styleController.PropertiesChanged -= OnStyleControllerChanged;
                styleController = value;
                if (value != null) value.PropertiesChanged += OnStyleControllerChanged;
                OnStyleControllerChanged(this, EventArgs.Empty);
            }
        }
        public string ToolTip { get => toolTip; set { toolTip = value; UpdateTip(); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; UpdateTip(); } }
        public bool AllowHtmlTextInToolTip { get; set; }
        public bool IsLoading { get; private set; }

        public virtual void BeginInit() => IsLoading = true;
        public virtual void EndInit() { IsLoading = false; OnStyleControllerChanged(this, EventArgs.Empty); }

        protected virtual void OnStyleControllerChanged(object sender, EventArgs e) { }

        void UpdateTip() => SetTip(this, toolTip, superTip);
        internal static void SetTip(Control c, string text, SuperToolTip superTip)
        {
            string t = !string.IsNullOrEmpty(text) ? text : superTip?.GetText();
            sharedTip.SetToolTip(c, t);
            foreach (Control child in c.Controls) sharedTip.SetToolTip(child, t);
        }
    }

    public partial class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        protected virtual void ApplyAppearance()
        {
            StyleController?.Appearance.ApplyTo(this, null);
            Appearance.ApplyTo(this, StyleController?.Appearance.GetFont(null));
        }
        protected override void OnStyleControllerChanged(object sender, EventArgs e) => ApplyAppearance();
    }
}
