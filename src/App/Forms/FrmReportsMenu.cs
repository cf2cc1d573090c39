/*
 * Minimized-ribbon popup classes that chain a set of factory overrides. The popup creates a
 * MinimizedRibbonControl, whose view info is a MinimizedRibbonViewInfo. That view info creates a
 * PanelViewInfo, and the panel builds each group as a PageGroupViewInfo. PageGroupViewInfo decides
 * at draw time whether group captions are shown, reading the choice from an IGroupCaptionSource.
 * RequestFocus and EnterKeyboardMode expose protected base behaviour to other code in the same
 * assembly.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Painters;
using DevExpress.XtraBars.Ribbon.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Styles;
using DevExpress.XtraBars.ViewInfo;


namespace App.Forms
{
  public sealed class MinimizedRibbonPopup : MinimizedRibbonPopupForm
  {
    public MinimizedRibbonPopup(RibbonControl ribbon):base(ribbon)
    {
    }

    protected override CustomBaseRibbonControl CreateRibbon ()
    {
      return new MinimizedRibbonControl (SourceRibbon.Manager, SourceRibbon);
    }

    internal void RequestFocus ()
    {
      base.FocusForm();
    }
  }


  public sealed class MinimizedRibbonControl : RibbonMinimizedControl
  {
    public MinimizedRibbonControl(RibbonBarManager iManager, RibbonControl iOwnerRibbon):
      base (iManager, iOwnerRibbon)
    {
    }

    protected override RibbonViewInfo CreateViewInfo()
    {
      return new MinimizedRibbonViewInfo(this);
    }

    internal void EnterKeyboardMode()
    {
      this.ActivateKeyboardNavigation();
    }
  }


  public sealed class MinimizedRibbonViewInfo : RibbonMinimizedControlViewInfo
  {
    public MinimizedRibbonViewInfo(RibbonControl ownerRibbon):base(ownerRibbon)
    {
    }

    protected override RibbonPanelViewInfo CreatePanelInfo ()
    {
      return new PanelViewInfo (this);    
    }
  }

  /// <summary>
  /// PanelViewInfo
  /// </summary>
  public sealed class PanelViewInfo : RibbonPanelViewInfo
  {
    public PanelViewInfo(RibbonViewInfo iVInfo):base(iVInfo)
    {
    }

    protected override RibbonPageGroupViewInfo CreateGroupViewInfo (RibbonPageGroup group)
    {
      return new PageGroupViewInfo (ViewInfo, group);
    }
  }

  /// <summary>
  /// PageGroupViewInfo
  /// </summary>
  public sealed class PageGroupViewInfo : RibbonPageGroupViewInfo
  { 
    public PageGroupViewInfo (RibbonViewInfo info, RibbonPageGroup group):base(info, group)
    {
    }

    /// <summary>
    /// Yields null when the ribbon does not implement IGroupCaptionSource; SetupDrawArgs then looks
    /// at the manager's ribbon instead.
    /// </summary>
    protected IGroupCaptionSource Rib { get { return Ribbon as IGroupCaptionSource; } }
    
    protected override DevExpress.Utils.Drawing.GroupObjectInfoArgs SetupDrawArgs ()
    {
      DevExpress.Utils.Drawing.GroupObjectInfoArgs args = base.SetupDrawArgs();
      // The fallback below reaches the manager through this Tag, so it depends on
      // base.SetupDrawArgs having stored a PageGroupViewInfo there.
      PageGroupViewInfo info = args.Tag as PageGroupViewInfo;

      IGroupCaptionSource captionSource = Rib;
      if (captionSource == null)
        captionSource = info.ViewInfo.Manager.Ribbon as IGroupCaptionSource;
      
      // Only ShowCaption is changed; every other draw argument stays as the base produced it.
      args.ShowCaption = captionSource.ShowGroupCaption;
      return args;
    }
  }
}
