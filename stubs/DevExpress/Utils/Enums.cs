// Stand-in for the shared DevExpress.Utils enums (DefaultBoolean, HorzAlignment, VertAlignment, WordWrap,
// FormatType, ToolTipAnchor, ToolTipType).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard, SuperTip }
}
