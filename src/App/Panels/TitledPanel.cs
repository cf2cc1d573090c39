using DevExpress.XtraEditors;

namespace App.Panels
{
    public partial class TitledPanel : PanelControl
    {
    }
}
