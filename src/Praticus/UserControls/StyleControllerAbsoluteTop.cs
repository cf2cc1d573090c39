using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    /// <summary>Style whose text sits at the top of its control.</summary>
    public class StyleControllerAbsoluteTop : StyleController
    {
        public StyleControllerAbsoluteTop()
        {
            Appearance.TextOptions.VAlignment = VertAlignment.Top;
        }
    }
}
