namespace DevExpress.XtraTreeList { public partial class TreeList : System.Windows.Forms.Control {} public class FocusedNodeChangedEventArgs : System.EventArgs {} public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
 public class GetStateImageEventArgs : System.EventArgs {} public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
 public class BeforeDragNodeEventArgs : System.EventArgs {} public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
 public enum DragNodesMode { None, Single, Multiple } public enum DropNodesMode { Default, Standard, Advanced } public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick } public class TreeListHitInfo {} public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus } }
namespace DevExpress.XtraTreeList.Nodes { public class TreeListNode {} public class TreeListNodes {} }
namespace DevExpress.XtraTreeList.Columns { public class TreeListColumn : System.ComponentModel.Component {} }
namespace DevExpress.XtraTreeList.StyleFormatConditions { public class StyleFormatCondition {} }
namespace DevExpress.XtraVerticalGrid { public class VGridControl : System.Windows.Forms.Control {} public class PropertyGridControl : VGridControl {} public enum ShowButtonModeEnum { ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor } public enum PropertySort { NoSort, Alphabetical, Categorized } public enum PGridScrollVisibility { Never, Always, Auto } }
namespace DevExpress.XtraVerticalGrid.Rows { public class BaseRow {} public class EditorRow : BaseRow {} public class CategoryRow : BaseRow {} }
namespace DevExpress.XtraVerticalGrid.Events { public class CellValueChangedEventArgs : System.EventArgs {} public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e); }
namespace DevExpress.XtraTab { public class XtraTabControl : System.Windows.Forms.TabControl {} public class XtraTabPage : System.Windows.Forms.TabPage {} public enum TabHeaderLocation { Top, Bottom, Left, Right }
 public class TabPageChangedEventArgs : System.EventArgs {} public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
 public class TabPageChangingEventArgs : System.EventArgs {} public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e); }
namespace DevExpress.XtraWizard { public class WizardControl : System.Windows.Forms.Control {} public class BaseWizardPage : System.Windows.Forms.Panel {} public class WizardPage : BaseWizardPage {} public class WelcomeWizardPage : BaseWizardPage {} public class CompletionWizardPage : BaseWizardPage {} }
namespace DevExpress.XtraTabbedMdi { class Marker {} }
