// Stand-in for the bar drawing classes of DevExpress.XtraBars.ViewInfo, .Painters and .Styles
// (LocationInfo, BarLinkState, BarLinkParts, BarDrawParameters, BarLinkViewInfo, BarButtonLinkViewInfo,
// BarLinkPaintArgs, BarButtonOffice2003LinkPainter, BarManagerPaintStyle): the project only derives from
// them to change the look, which this stand-in does not draw; they keep their arguments.
using System;
using System.Drawing;

namespace DevExpress.XtraBars.ViewInfo
{
    /// <summary>Where a popup opens: ShowPoint is used.</summary>
    public class LocationInfo
    {
        public LocationInfo(Point showPoint, Point secondaryPoint, bool isForward, bool isVertical) { ShowPoint = showPoint; }
        internal Point ShowPoint { get; }
    }
    [Flags] public enum BarLinkState { Normal = 0, Hot = 1, Pressed = 2, Checked = 4, Disabled = 8 }
    [Flags] public enum BarLinkParts { None = 0, Glyph = 1, Caption = 2, Arrow = 4 }
    public class BarDrawParameters { }
    public class BarLinkViewInfo
    {
        public BarLinkViewInfo(BarDrawParameters parameters, BarItemLink link) { Link = link; }
        internal BarItemLink Link { get; }
        public bool IsDrawPart(BarLinkParts part) => part == BarLinkParts.Arrow && Link?.Item is BarButtonItem b && b.ButtonStyle == BarButtonStyle.DropDown;
        protected virtual BarLinkState CalcLinkState()
            => Link == null || Link.Item.Enabled ? BarLinkState.Normal : BarLinkState.Disabled;
    }
    public class BarButtonLinkViewInfo : BarLinkViewInfo
    {
        public BarButtonLinkViewInfo(BarDrawParameters parameters, BarItemLink link) : base(parameters, link) { }
    }
}
namespace DevExpress.XtraBars.Styles
{
    public class BarManagerPaintStyle
    {
        public string Name { get; set; }
    }
}
namespace DevExpress.XtraBars.Painters
{
    public class BarLinkPaintArgs : EventArgs
    {
        public BarLinkPaintArgs(ViewInfo.BarLinkViewInfo linkInfo) { LinkInfo = linkInfo; }
        public ViewInfo.BarLinkViewInfo LinkInfo { get; }
    }
    public class BarButtonOffice2003LinkPainter
    {
        public BarButtonOffice2003LinkPainter(Styles.BarManagerPaintStyle paintStyle) { PaintStyle = paintStyle; }
        public Styles.BarManagerPaintStyle PaintStyle { get; }
        protected virtual void DrawLinkAdornments(BarLinkPaintArgs e, ViewInfo.BarLinkState drawState) { }
    }
}
