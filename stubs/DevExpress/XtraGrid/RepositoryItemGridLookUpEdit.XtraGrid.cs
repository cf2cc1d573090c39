// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit (grid part): the grid
// view of its drop-down list is stored.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEdit
    {
        public GridView PopupView { get; set; }
        public GridView View => PopupView;
    }
}
