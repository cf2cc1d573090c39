// Stand-in for DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit: the settings of the
// ribbon's search box, a text editor with buttons.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon.Internal
{
    public partial class RepositoryItemRibbonSearchEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }
}
