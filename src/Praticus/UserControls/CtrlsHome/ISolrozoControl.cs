// Implemented by CtrlHomeApri: a home page that loads its lists and shows a title.
using DevExpress.XtraEditors;

namespace Praticus.UserControls.CtrlsHome
{
    public interface ISolrozoControl
    {
        void LoadData();
        LabelControl LabelTitolo { get; }
    }
}
