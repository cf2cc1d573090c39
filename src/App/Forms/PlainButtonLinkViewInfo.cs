/*
 * Button link view info whose link-state calculation passes the base result through unchanged.
 */
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraBars;

namespace App.Forms
{
  public sealed class PlainButtonLinkViewInfo : BarButtonLinkViewInfo 
  {
    public PlainButtonLinkViewInfo (DevExpress.XtraBars.ViewInfo.BarDrawParameters parameters, 
                                    DevExpress.XtraBars.BarItemLink link) : base (parameters, link)
    {
    }

    protected override BarLinkState CalcLinkState ()
    {
      // No state bits are added or removed here.
      BarLinkState state = base.CalcLinkState();
      return state;
    }
  }
}
