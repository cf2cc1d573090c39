// A home page that loads its lists and shows a title (implemented by CtrlHomeApri).
using DevExpress.XtraEditors;

namespace Praticus.UserControls.CtrlsHome
{
    public interface ISolrozoControl
    {
        void LoadData();
        LabelControl LabelTitolo { get; }
    }
}
