// Stand-in for DevExpress.Utils.ToolTipController: the tooltips of controls show through one Windows
// Forms ToolTip; a controller's look is stored only.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class ToolTipController : Component
    {
        /// <summary>The Windows Forms tooltip that shows every control's ToolTip/SuperTip text.</summary>
        internal static readonly System.Windows.Forms.ToolTip Shared = new System.Windows.Forms.ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipType ToolTipType { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        /// <summary>Shows a text at a screen point, over the active form.</summary>
        public void ShowHint(string text, System.Drawing.Point screenPoint) => ShowHint(text, null, screenPoint);
        public void ShowHint(string text, string title, System.Drawing.Point screenPoint)
        {
            Form f = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (f == null || string.IsNullOrEmpty(text)) return;
            Shared.ToolTipTitle = title ?? "";
            Shared.Show(text, f, f.PointToClient(screenPoint), AutoPopDelay);
        }
        public void HideHint() { foreach (Form f in Application.OpenForms) Shared.Hide(f); }

        /// <summary>Shows a control's tooltip text (the ToolTip, else the SuperTip's items).</summary>
        internal static void SetTip(Control c, string text, SuperToolTip superTip)
        {
            string t = !string.IsNullOrEmpty(text) ? text : superTip?.GetText();
            Shared.SetToolTip(c, t);
            foreach (Control child in c.Controls) Shared.SetToolTip(child, t);
        }
    }
}
