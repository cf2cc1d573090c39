// Stand-in for DevExpress.Utils.Menu.IDXMenuManager: what provides an editor's context menus (a bar
// manager or a ribbon); the editors only keep it.
namespace DevExpress.Utils.Menu
{
    public partial interface IDXMenuManager { }
}
