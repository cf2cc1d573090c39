// Stand-in for the DevExpress.XtraEditors.Controls enums (BorderStyles, ButtonPredefines, TextEditStyles,
// CheckStyles, EditValueChangedFiringMode, ShowDropDown, StyleIndeterminate, ExceptionMode,
// PictureSizeMode, CameraMenuItemVisibility, ProgressViewStyle): stored only, except where an editor says.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, HotFlat, UltraFlat, Style3D }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Delete, Plus }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, UserDefined, UserDefined2, Style5, Style14, Style16, X1 }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ShowDropDown { SingleClick, Never }
    public enum StyleIndeterminate { Grayed, Unchecked }
    public enum ExceptionMode { DisplayError, NoAction }
    public enum PictureSizeMode { Clip, Zoom }
    public enum CameraMenuItemVisibility { Auto }
    public enum ProgressViewStyle { Default, Solid }
}
