/*
 * Office 2003 button link painter that removes the Hot flag before drawing adornments whenever the
 * link draws its arrow part; links without an arrow are drawn exactly as the base painter does.
 */
using DevExpress.XtraBars.Painters;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraBars.Styles;
using DevExpress.XtraBars.Helpers;

namespace App.Forms
{
  public sealed class NoAdornmentLinkPainter : BarButtonOffice2003LinkPainter
  {
    public NoAdornmentLinkPainter (DevExpress.XtraBars.Styles.BarManagerPaintStyle paintStyle) : base (paintStyle)
    {
    }

    protected override void DrawLinkAdornments (DevExpress.XtraBars.Painters.BarLinkPaintArgs e, 
                                                DevExpress.XtraBars.ViewInfo.BarLinkState drawState)
    {
      if (e.LinkInfo.IsDrawPart (BarLinkParts.Arrow))
      {
        // Clears just the Hot bit and leaves any other state bits set.
        drawState &= ~BarLinkState.Hot;
      }

      base.DrawLinkAdornments (e, drawState);
    }
  }
}
