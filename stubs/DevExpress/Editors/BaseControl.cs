// Stand-in for DevExpress.XtraEditors.BaseControl: a Windows Forms Control with tooltip, style controller
// and look-and-feel settings.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class BaseControl : Control, ISupportInitialize
    {
        IStyleController styleController;
        string toolTip;
        SuperToolTip superTip;

        public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController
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
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetTip(this, toolTip, superTip); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipController.SetTip(this, toolTip, superTip); } }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() => OnStyleControllerChanged(this, EventArgs.Empty);
        protected virtual void OnStyleControllerChanged(object sender, EventArgs e) { }
    }
}
