// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit (grid part): the grid
// view of its drop-down list is stored; a new item has one, as the library's has.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEdit
    {
        public GridView PopupView { get; set; } = new GridView();
        public GridView View => PopupView;
    }
}
