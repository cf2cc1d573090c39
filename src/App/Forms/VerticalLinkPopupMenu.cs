/*
 * Popup menu that, when opened from a vertical button link, appears just past that link's right
 * edge; in every other case it uses the base placement.
 */
using System;
using DevExpress.XtraBars;

namespace App.Forms
{
  public sealed class VerticalLinkPopupMenu : PopupMenu
  {
    public VerticalLinkPopupMenu() : base()
    {
    }
    public VerticalLinkPopupMenu(BarManager manager) : base(manager)
    {
    }
    public VerticalLinkPopupMenu(System.ComponentModel.IContainer container) : base(container)
    {
    }

    protected override DevExpress.XtraBars.ViewInfo.LocationInfo CalcLocationInfo(System.Drawing.Point p)
    {
      DevExpress.XtraBars.ViewInfo.LocationInfo iResult = null;

      // When the activator is not a BarButtonItemLink, the cast gives null and base placement is
      // used.
      BarButtonItemLink iLink = this.Activator as BarButtonItemLink;

      if (iLink != null)
      {
        if (iLink.IsVertical)
        {
          System.Drawing.Point iPoint = iLink.Bounds.Location;
          // Moves to the right edge in link coordinates: a link at (10, 50) that is 80 wide gives
          // (90, 50), which is then converted to screen coordinates.
          iPoint.X += iLink.Bounds.Width;
          iPoint = iLink.LinkPointToScreen(iPoint);
          iResult = new DevExpress.XtraBars.ViewInfo.LocationInfo(iPoint, iPoint, true, false);
          return iResult;
        }
      }

      iResult = base.CalcLocationInfo(p);
      return iResult;
    }
  }
}
