using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Forms
{
    /// <summary>
    /// A style controller with no look of its own that hands other controllers to controls:
    /// SetStyleController gives an editor or label the controller passed (null clears it).
    /// </summary>
    public sealed class PlainStyleController : StyleController
    {
        public void SetStyleController(Control control, IStyleController styleController)
        {
            if (control is BaseControl baseControl)
                baseControl.StyleController = styleController;
            else if (control is LabelControl label)
                label.StyleController = styleController;
        }
    }
}
