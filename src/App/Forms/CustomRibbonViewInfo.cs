/*
 * Ribbon view info that creates a PanelViewInfo for its panel, so the main ribbon builds its page
 * groups through the same PageGroupViewInfo path as the minimized popup.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.ViewInfo;


namespace App.Forms
{
  public sealed class CustomRibbonViewInfo : RibbonViewInfo
  {
    public CustomRibbonViewInfo (RibbonControl ribbon) : base (ribbon)
    {
    }

    protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPanelViewInfo CreatePanelInfo ()
    {
      return new PanelViewInfo (this);
    }
  }
}
