using DevExpress.XtraEditors;

namespace App.Panels
{
    public sealed partial class TitledPanel : PanelControl
    {
    }
}
